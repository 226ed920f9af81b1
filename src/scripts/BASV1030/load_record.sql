-- 仕入先1件（キー sir_cd）
select sir_cd, sir_nm, sir_kana, zip_no, addr1, addr2, tel_no
  from msir
 where sir_cd = @sir_cd
