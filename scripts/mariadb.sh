#!/usr/bin/env bash
# Starts the MariaDB server that stands in for SQL Server LocalDB (127.0.0.1:3307 only, data
# outside the checkout) unless it runs already, and creates the almero database from
# src/DAL/almero.sql when it is new. Account almero/almero may use almero and almero_test.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
dir=${ALTENEX_DB_DIR:-$HOME/.altenex-mariadb}
sock=$dir/mysqld.sock
sql() { mariadb --no-defaults --socket="$sock" -uroot "$@"; }

if ! mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$dir/mysql" ]; then
    mkdir -p "$dir"
    mariadb-install-db --no-defaults --datadir="$dir" --user="$(id -un)" \
      --lower-case-table-names=1 >"$dir/install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$dir" --socket="$sock" --pid-file="$dir/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3307 --skip-name-resolve --lower-case-table-names=1 --user="$(id -un)" \
    --log-error="$dir/error.log" &
  for _ in $(seq 60); do
    mariadb-admin --no-defaults --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

sql -e "CREATE USER IF NOT EXISTS 'almero'@'%' IDENTIFIED BY 'almero';
        GRANT ALL ON \`almero\`.* TO 'almero'@'%';
        GRANT ALL ON \`almero_test\`.* TO 'almero'@'%';"
if ! sql -e "USE almero" 2>/dev/null; then
  sql -e "CREATE DATABASE almero CHARACTER SET utf8mb4"
  sql almero < "$here/src/DAL/almero.sql"
fi
