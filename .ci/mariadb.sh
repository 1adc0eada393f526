#!/bin/bash
# Starts MariaDB on 127.0.0.1:3306 (unless a server already answers there), creates the database and user of the
# program's connection setting and loads src/schema.sql and src/sampledata.sql. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")/.."

DB=icecream; DBUSER=icecream; DBPW=icecream; PORT=3306
D="$(dirname "$(mktemp -u)")/icecream-mariadb"

for _ in $(seq 600); do command -v mariadbd >/dev/null && break; sleep 1; done
command -v mariadbd >/dev/null || { echo "mariadbd is not installed" >&2; exit 1; }

alive() { mariadb-admin --no-defaults -h127.0.0.1 -P$PORT --connect-timeout=2 ping >/dev/null 2>&1; }

if ! alive; then
  mkdir -p "$D"
  [ -d "$D/data/mysql" ] || mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$D/data" \
    --auth-root-authentication-method=normal --skip-test-db >"$D/install.log" 2>&1
  setsid mariadbd --no-defaults --user="$(id -un)" --datadir="$D/data" --bind-address=127.0.0.1 --port=$PORT \
    --socket="$D/mysqld.sock" --pid-file="$D/mariadbd.pid" --log-error="$D/error.log" --skip-name-resolve \
    </dev/null >/dev/null 2>&1 &
  for _ in $(seq 120); do alive && break; sleep 0.5; done
  alive || { echo "MariaDB did not start, see $D/error.log" >&2; exit 1; }
fi

if [ -S "$D/mysqld.sock" ]; then
  mariadb --no-defaults -uroot --socket="$D/mysqld.sock" <<EOF
CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$DBUSER'@'127.0.0.1' IDENTIFIED BY '$DBPW';
CREATE USER IF NOT EXISTS '$DBUSER'@'localhost' IDENTIFIED BY '$DBPW';
GRANT ALL ON \`$DB\`.* TO '$DBUSER'@'127.0.0.1';
GRANT ALL ON \`$DB\`.* TO '$DBUSER'@'localhost';
EOF
fi

for f in src/schema.sql src/sampledata.sql; do
  [ -f "$f" ] && mariadb --no-defaults -h127.0.0.1 -P$PORT -u"$DBUSER" -p"$DBPW" "$DB" <"$f"
done
echo "MariaDB ready: Server=127.0.0.1;Port=$PORT;Database=$DB;User ID=$DBUSER"
