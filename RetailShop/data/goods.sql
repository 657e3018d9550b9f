-- Schema of data/goods.db3, the goods library that DataProcess.Goods looks a barcode up in.
-- The build runs this file through sqlite3 into a fresh goods.db3 (see Database.targets).
-- It holds no rows.
create table xtgoods (
  Barcode varchar primary key,
  GoodsName varchar default '',
  UnitName varchar default '',
  Model varchar default '',
  PArea varchar default ''
);
