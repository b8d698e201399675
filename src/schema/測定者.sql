CREATE TABLE 測定者テーブル (
  auto_inc INTEGER PRIMARY KEY AUTOINCREMENT,
  自動番号 TEXT,
  Ｎｏ TEXT,
  測定者 TEXT,
  備考 TEXT,
  並び順位 TEXT,
  最終空白 TEXT,
  タイムスタンプ TEXT
);
