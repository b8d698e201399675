CREATE TABLE 建築物テーブル (
  auto_inc INTEGER PRIMARY KEY AUTOINCREMENT,
  自動番号 TEXT,
  依頼者 TEXT,
  建築物名称 TEXT,
  所在地 TEXT,
  用途 TEXT,
  管理責任者 TEXT,
  備考 TEXT,
  並び順位 TEXT,
  最終空白 TEXT,
  タイムスタンプ TEXT
);
