-- 取込：仕入先を1件入れる
insert into msir (sir_cd, sir_nm, zip_no, addr1, addr2, tel_no)
values (@sir_cd, @sir_nm, @zip_no, @addr1, @addr2, @tel_no)
