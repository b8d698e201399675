CREATE TABLE コード番号テーブル (
  auto_inc INTEGER PRIMARY KEY AUTOINCREMENT,
  自動番号 TEXT,
  コード年月日 TEXT,
  コードNo TEXT,
  タイムスタンプ TEXT,
  最終空白 TEXT
);

-- コードNo取得処理 (fm001____.14.cs) は最新行の コード年月日 (yyyy-MMdd) と コードNo を読むので、1行が要る
INSERT INTO コード番号テーブル (自動番号, コード年月日, コードNo, タイムスタンプ, 最終空白) VALUES ('1', '2000-0101', '0', '', '');

CREATE TABLE 設定テーブル (
  自動番号 TEXT,
  設定00 TEXT,
  設定20 TEXT
);

-- 自動番号 = '1' の1行を UPDATE するだけなので (fm115______.cs)、その行が要る
INSERT INTO 設定テーブル (自動番号, 設定00, 設定20) VALUES ('1', '表示', '');

CREATE TABLE パスワードテーブル (
  自動番号 TEXT,
  年月日 TEXT,
  時刻 TEXT,
  pw1 TEXT,
  pw2 TEXT,
  version TEXT,
  備考 TEXT
);
