-- 仕入先一覧表：すべての仕入先
select sir_cd, sir_nm, zip_no, addr1 || addr2 as addr1, tel_no
  from msir
 order by sir_cd
