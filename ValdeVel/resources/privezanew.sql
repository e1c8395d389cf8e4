-- Tables of the MariaDB/MySQL database privezanew that DBHelper fills from the product data
-- (resources/ProductsConfig.xml) through MySqlHelper. Column names are those its SQL names; the
-- mixed-case table names are written as the code writes them (table names are case-sensitive on
-- Linux). srm_device is filled by privezanew-setup.sh; DBHelper only reads it.

-- Series and products that are copied: ptype = the series node name under /root/Products,
-- ename = the Product's name.
CREATE TABLE IF NOT EXISTS srm_device (
  ptype VARCHAR(50) NOT NULL,
  ename VARCHAR(100) NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- Read only by xmlToMySqlForProductOperatingLimits_old.
CREATE TABLE IF NOT EXISTS srm_refrigerant (
  ptype VARCHAR(50) NOT NULL,
  refrigerant VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_product_params (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  skey VARCHAR(100),
  svalue TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_product_fittingparams (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  skey VARCHAR(100),
  P1 VARCHAR(100), P2 VARCHAR(100), P3 VARCHAR(100), P4 VARCHAR(100),
  P5 VARCHAR(100), P6 VARCHAR(100), P7 VARCHAR(100), P8 VARCHAR(100),
  P9 VARCHAR(100), P10 VARCHAR(100), P11 VARCHAR(100), P12 VARCHAR(100)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_product_techparams (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  language VARCHAR(20),
  skey VARCHAR(255),
  svalue VARCHAR(255),
  sunit VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_OperatingLimits_params (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  Refrigerantname VARCHAR(100),
  xBegin VARCHAR(20), xEnd VARCHAR(20), xStep VARCHAR(20),
  yBegin VARCHAR(20), yEnd VARCHAR(20), yStep VARCHAR(20),
  limitarray TEXT,
  slines TEXT,
  chars TEXT
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_product_Supplyparams (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  language VARCHAR(20),
  scode VARCHAR(100),
  stitle VARCHAR(255),
  saccessory VARCHAR(255),
  sconfig VARCHAR(255)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_product_Dimensionparams (
  ptype VARCHAR(50),
  dname VARCHAR(100),
  language VARCHAR(20),
  scode VARCHAR(100),
  skey VARCHAR(255),
  svalue VARCHAR(255),
  sunit VARCHAR(50)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS srm_refrigerant_params (
  refrigerant VARCHAR(50),
  skey VARCHAR(100),
  svalue VARCHAR(255)
) DEFAULT CHARSET=utf8mb4;
