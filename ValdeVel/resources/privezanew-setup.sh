#!/usr/bin/env bash
# Sets up the MariaDB database of GlobalConst.Conn_NewAPP_test, which DBHelper and MySqlHelper use:
# starts the server, creates the database privezanew and the user privezaadmin@localhost with the
# password written in that connection string, creates the tables of privezanew.sql and fills
# srm_device with the series and products of a product data file (argument 1; by default
# ProductsConfig_EDIT.xml beside this script, when there is one). Run as root (Debian's
# mariadb-server lets root in through its socket); it can be run again.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
pw=$(sed -n "s/.*Conn_NewAPP_test = .*Password='\([^']*\)'.*/\1/p" "$here/../src/Common/GlobalConst.cs")
service mariadb start >/dev/null
mysql <<SQL
CREATE DATABASE IF NOT EXISTS privezanew CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'privezaadmin'@'localhost' IDENTIFIED BY '$pw';
GRANT SELECT, INSERT, UPDATE, DELETE ON privezanew.* TO 'privezaadmin'@'localhost';
SQL
mysql privezanew < "$here/privezanew.sql"

xml="${1:-$here/ProductsConfig_EDIT.xml}"
if [ -f "$xml" ]; then
  tsv=$(mktemp)
  python3 - "$xml" > "$tsv" <<'PY'
import sys, xml.etree.ElementTree as ET
for series in ET.parse(sys.argv[1]).getroot().find('Products'):
    for product in series.findall('Product'):
        print(series.tag + '\t' + product.get('name'))
PY
  mysql --local-infile=1 privezanew -e "delete from srm_device; load data local infile '$tsv' into table srm_device fields escaped by '' (ptype, ename)"
  echo "srm_device: $(wc -l < "$tsv") products from $xml"
  rm -f "$tsv"
fi
