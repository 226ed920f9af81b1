#!/bin/bash
# Installs what the program needs from Debian (Mono, Xvfb, a Japanese font, PostgreSQL), starts
# PostgreSQL and loads the schema and seed into the database torrelio (user torrelio). Run as root.
set -e
cd "$(dirname "$0")/.."
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
fc-list 2>/dev/null | grep -qi ipagothic || need="$need fonts-ipafont-gothic"
command -v pg_ctlcluster >/dev/null || need="$need postgresql"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q . || pg_createcluster "$ver" main
pg_ctlcluster "$ver" main start >/dev/null 2>&1 || true
sql() { su postgres -c "psql -qAtc \"$1\""; }
[ "$(sql "select 1 from pg_roles where rolname = 'torrelio'")" = 1 ] || sql "create role torrelio login password 'torrelio'"
[ "$(sql "select 1 from pg_database where datname = 'torrelio'")" = 1 ] || sql "create database torrelio owner torrelio encoding 'UTF8' locale 'C.UTF-8' template template0"
PGPASSWORD=torrelio PGOPTIONS='-c client_min_messages=warning' psql -q -h localhost -U torrelio -d torrelio -v ON_ERROR_STOP=1 -f src/db/schema.sql -f src/db/seed.sql
