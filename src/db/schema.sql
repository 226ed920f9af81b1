-- 仕入先一覧のデータベース（何度流しても、入っているデータはそのまま）

-- 仕入先マスタ
create table if not exists msir (
    sir_cd        varchar(10) primary key,
    sir_nm        varchar(60) not null default '',
    sir_rnm       varchar(20) not null default '',
    sir_kana      varchar(60) not null default '',  -- 仮名読み（全角カタカナ）、頭文字ボタンが使う
    zip_no        varchar(8) not null default '',
    addr1         varchar(60) not null default '',
    addr2         varchar(60) not null default '',
    tel_no        varchar(15) not null default '',
    mob_no        varchar(15) not null default '',
    tori_kbn      varchar(2) not null default '',   -- 取引区分（コード種別 12）
    cat_cd        varchar(2) not null default '',   -- 仕入先分類（コード種別 45）
    eig_cd        varchar(3) not null default '',   -- 営業所（コード種別 79）
    shime_dd      varchar(2) not null default '',   -- 締日（99 は末日）
    pay_md        varchar(20) not null default '',
    kaisyu_cond   varchar(20) not null default '',
    kaisyu_site   varchar(10) not null default '',
    kaisyu_cond2  varchar(20) not null default '',
    kaisyu_site2  varchar(10) not null default '',
    tegata_ratio  numeric(5, 1),
    biko1         varchar(100) not null default '',
    biko2         varchar(100) not null default ''
);

-- コードマスタ（種別 99 は画面の設定で、値は code_nm）
create table if not exists mcode (
    code_kbn  varchar(2) not null,
    code      varchar(20) not null,
    code_nm   varchar(60) not null default '',
    koumoku1  varchar(100) not null default '',
    koumoku2  varchar(100) not null default '',
    primary key (code_kbn, code)
);

-- メッセージマスタ
create table if not exists mmessage (
    msg_id    varchar(20) primary key,
    msg_text  varchar(200) not null
);
