-- 取込：同じコードの仕入先を消す
delete from msir where sir_cd = @sir_cd
