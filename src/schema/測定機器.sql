CREATE TABLE ホルムアルデヒド切換テーブル (
  自動番号 TEXT,
  ppm BOOLEAN DEFAULT 0,
  半透明度 TEXT,
  最終空白 TEXT
);

-- 自動番号 = '1' の1行を読み, UPDATE するだけなので (fm001____.cs, fm020_____.cs, fm115______.cs)、その行が要る
INSERT INTO ホルムアルデヒド切換テーブル (自動番号, ppm, 半透明度, 最終空白) VALUES ('1', 0, '', '');

CREATE TABLE 測定機器テーブル (
  auto_inc INTEGER PRIMARY KEY AUTOINCREMENT,
  自動番号 TEXT,
  No TEXT,
  機器名称 TEXT,
  型式 TEXT,
  較正年月日 TEXT,
  備考 TEXT,
  並び順位 TEXT,
  最終空白 TEXT,
  タイムスタンプ TEXT
);
