CREATE TABLE 測定値テーブル (
  コードNo TEXT,
  タイムスタンプ TEXT
);
