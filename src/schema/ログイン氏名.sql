CREATE TABLE 空気2氏名テーブル (
  auto_inc INTEGER PRIMARY KEY AUTOINCREMENT,
  自動番号 TEXT,
  所属 TEXT,
  ユーザー名 TEXT,
  パスワード TEXT,
  備考 TEXT,
  編集 BOOLEAN DEFAULT 0,
  並び順位 TEXT,
  最終空白 TEXT,
  初回起動時刻 TEXT,
  備考1 TEXT,
  備考2 TEXT,
  編集パスワード TEXT,
  タイムスタンプ TEXT
);

-- fm700_ログイン画面 は 所属 = 'administrator' の行が無いと先へ進めない。初期ユーザー名・パスワードはログイン画面の表示どおり
-- 編集 = -1 (Network 使用): ログイン画面を表示する。0 は単独使用 (fm650 で切換)
INSERT INTO 空気2氏名テーブル (自動番号, 所属, ユーザー名, パスワード, 備考, 編集, 並び順位, 最終空白) VALUES ('1', 'administrator', 'admin', 'pass', '', -1, 'administrator－admin', '');
