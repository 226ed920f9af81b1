-- 仕入先一覧。空の条件は絞らない。sir_nm、tel_no、biko1 は sqlString の部分一致パターン、addr1 は前方一致。
select s.sir_cd, s.sir_nm, s.sir_rnm, c.code_nm as cat_nm, s.zip_no, s.addr1, s.addr2, s.tel_no, s.mob_no,
       s.shime_dd, s.pay_md, s.kaisyu_cond, s.kaisyu_site, s.kaisyu_cond2, s.kaisyu_site2, s.tegata_ratio,
       s.biko1, s.biko2
  from msir s
  left join mcode c on c.code_kbn = '45' and c.code = s.cat_cd
 where (@sir_cd = '' or s.sir_cd = @sir_cd)
   and (@sir_nm = '' or s.sir_nm like @sir_nm)
   and (@addr1 = '' or left(s.addr1, length(@addr1)) = @addr1)
   and (@tori_kbn = '' or s.tori_kbn = @tori_kbn)
   and (@tel_no = '' or s.tel_no like @tel_no)
   and (@cat_cd = '' or s.cat_cd = @cat_cd)
   and (@eig_cd = '' or s.eig_cd = @eig_cd)
   and (@shime_dd = '' or s.shime_dd = @shime_dd)
   and (@biko1 = '' or s.biko1 like @biko1)
   and (@kana_list = '' or left(s.sir_kana, 1) = any (string_to_array(@kana_list, null)))
 order by s.sir_cd
