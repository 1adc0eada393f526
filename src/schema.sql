-- Tables of the MySQL server the program reads and writes (MariaDB works as well).
-- Loaded again on every start: keep each statement re-runnable (IF NOT EXISTS, OR REPLACE, INSERT IGNORE).

-- Standard ingredient list: ICEAPI.SQLIngredients2 reads ingredient_view by column name.
-- Composition values are grams per gram of ingredient, energy is kcal per gram, gperml is g/ml.
CREATE TABLE IF NOT EXISTS ingredients (
  idingredients INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(255) NOT NULL DEFAULT '',
  user VARCHAR(255) NOT NULL DEFAULT '',
  category VARCHAR(255) NOT NULL DEFAULT '',
  comment TEXT NOT NULL DEFAULT '',
  guid VARCHAR(64) NOT NULL DEFAULT '',
  verified INT NOT NULL DEFAULT 0,
  autobalance INT NOT NULL DEFAULT 0,
  idsugars INT NOT NULL DEFAULT 0,
  weight DOUBLE NOT NULL DEFAULT 0,
  otherfat DOUBLE NOT NULL DEFAULT 0,
  milkfat DOUBLE NOT NULL DEFAULT 0,
  cacaofat DOUBLE NOT NULL DEFAULT 0,
  protein DOUBLE NOT NULL DEFAULT 0,
  othersolids DOUBLE NOT NULL DEFAULT 0,
  cacaosolids DOUBLE NOT NULL DEFAULT 0,
  stabilizers DOUBLE NOT NULL DEFAULT 0,
  emulsifiers DOUBLE NOT NULL DEFAULT 0,
  pac DOUBLE NOT NULL DEFAULT 0,
  pod DOUBLE NOT NULL DEFAULT 0,
  alcohol DOUBLE NOT NULL DEFAULT 0,
  salt DOUBLE NOT NULL DEFAULT 0,
  msnf DOUBLE NOT NULL DEFAULT 0,
  lactose DOUBLE NOT NULL DEFAULT 0,
  hf DOUBLE NOT NULL DEFAULT 0,
  water DOUBLE NOT NULL DEFAULT 0,
  energy DOUBLE NOT NULL DEFAULT 0,
  totalsolids DOUBLE NOT NULL DEFAULT 0,
  totalfat DOUBLE NOT NULL DEFAULT 0,
  saturatedfat DOUBLE NOT NULL DEFAULT 0,
  transfat DOUBLE NOT NULL DEFAULT 0,
  addedsugars DOUBLE NOT NULL DEFAULT 0,
  totalsugars DOUBLE NOT NULL DEFAULT 0,
  totalsugarslabel DOUBLE NOT NULL DEFAULT 0,
  polyols DOUBLE NOT NULL DEFAULT 0,
  gperml DOUBLE NOT NULL DEFAULT 1,
  chol DOUBLE NOT NULL DEFAULT 0,
  sodium DOUBLE NOT NULL DEFAULT 0,
  fiber DOUBLE NOT NULL DEFAULT 0,
  carbs DOUBLE NOT NULL DEFAULT 0,
  vitamind DOUBLE NOT NULL DEFAULT 0,
  calcium DOUBLE NOT NULL DEFAULT 0,
  iron DOUBLE NOT NULL DEFAULT 0,
  potassium DOUBLE NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE OR REPLACE VIEW ingredient_view AS SELECT * FROM ingredients;

-- Usage log (ICEAPI.LogUsageToDatabase updates every row, ICEAPI.LogToXLS lists them): one row.
CREATE TABLE IF NOT EXISTS log (
  idingredients INT NOT NULL DEFAULT 0,
  user VARCHAR(255) NOT NULL DEFAULT '',
  ip VARCHAR(255) NOT NULL DEFAULT '',
  country VARCHAR(255) NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

-- Older ingredient editor (Ingredient.UpdateInDatabase/SaveToDatabase): ratios are fractions.
CREATE TABLE IF NOT EXISTS ICIngredient (
  ICIngredientID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IngredientName VARCHAR(255) NOT NULL DEFAULT '',
  Category VARCHAR(255) NOT NULL DEFAULT '',
  Comment TEXT NOT NULL DEFAULT '',
  TypeIndex INT NOT NULL DEFAULT 0,
  FatRatio DOUBLE NOT NULL DEFAULT 0,
  ButterFatRatio DOUBLE NOT NULL DEFAULT 0,
  CacaoFatRatio DOUBLE NOT NULL DEFAULT 0,
  ProteinRatio DOUBLE NOT NULL DEFAULT 0,
  SugarRatio DOUBLE NOT NULL DEFAULT 0,
  LactoseRatio DOUBLE NOT NULL DEFAULT 0,
  OtherSolidsRatio DOUBLE NOT NULL DEFAULT 0,
  CacaoSolids DOUBLE NOT NULL DEFAULT 0,
  StabiliserRatio DOUBLE NOT NULL DEFAULT 0,
  PAC DOUBLE NOT NULL DEFAULT 0,
  POD DOUBLE NOT NULL DEFAULT 0,
  Alcohol DOUBLE NOT NULL DEFAULT 0,
  Salt DOUBLE NOT NULL DEFAULT 0,
  GramPerML DOUBLE NOT NULL DEFAULT 0,
  HF DOUBLE NOT NULL DEFAULT 0,
  MSNF DOUBLE NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- Translations (TranslateDBForm): one table per language, named after the language, made by
-- cloning another one (CREATE TABLE ... SELECT): `Key1` VARCHAR(255), `Value1` TEXT, in that order.

-- Messages (MessageForm): shown at start when version is above the last version seen, all from Settings.
CREATE TABLE IF NOT EXISTS messages (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  version INT NOT NULL DEFAULT 0,
  created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  message TEXT NOT NULL DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

-- Shared recipes (Recipe.SaveSql/UpdateSql/ListSql): xml_data is the serialized recipe, xml_size its length.
CREATE TABLE IF NOT EXISTS shared_recipes (
  recipe_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  creation_date DATE NOT NULL,
  creator VARCHAR(255) NOT NULL DEFAULT '',
  xml_data LONGBLOB NOT NULL,
  xml_size INT UNSIGNED NOT NULL DEFAULT 0,
  is_private BOOLEAN NOT NULL DEFAULT FALSE
) DEFAULT CHARSET=utf8mb4;

-- Update store (DatabaseFileStore): one installer file per version id; the highest id is the latest.
CREATE TABLE IF NOT EXISTS update_files (
  id INT NOT NULL PRIMARY KEY,
  file_name VARCHAR(255) NOT NULL DEFAULT '',
  file_data LONGBLOB NOT NULL,
  uploaded DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) DEFAULT CHARSET=utf8mb4;
