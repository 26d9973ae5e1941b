#!/bin/bash
# Starts the suite's MariaDB on 127.0.0.1:3312 (root / DB_ROOT_PASSWORD, no strict mode), as the programs expect.
# Data lives in ${ZALRETIX_DB_DIR:-/tmp/zalretix-db}; a running server is left as it is.
set -e
DIR=${ZALRETIX_DB_DIR:-/tmp/zalretix-db}
SOCK=$DIR/mysqld.sock
if mysqladmin --protocol=TCP -h127.0.0.1 -P3312 -uroot -pDB_ROOT_PASSWORD ping >/dev/null 2>&1; then exit 0; fi
if [ ! -d "$DIR/mysql" ]; then
  mkdir -p "$DIR"
  mariadb-install-db --user=root --datadir="$DIR" --auth-root-authentication-method=normal >/dev/null
  FRESH=1
fi
mariadbd --user=root --datadir="$DIR" --socket="$SOCK" --port=3312 --bind-address=127.0.0.1 --skip-name-resolve=0 \
  --sql-mode=NO_ENGINE_SUBSTITUTION --character-set-server=utf8mb3 --collation-server=utf8mb3_turkish_ci \
  --pid-file="$DIR/mysqld.pid" --log-error="$DIR/error.log" >/dev/null 2>&1 &
for i in $(seq 60); do
  mysqladmin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
  mysqladmin --socket="$SOCK" -uroot -pDB_ROOT_PASSWORD ping >/dev/null 2>&1 && break
  sleep 1
done
if [ -n "$FRESH" ]; then
  mysql --socket="$SOCK" -uroot <<'SQL'
ALTER USER 'root'@'localhost' IDENTIFIED BY 'DB_ROOT_PASSWORD';
CREATE USER IF NOT EXISTS 'root'@'127.0.0.1' IDENTIFIED BY 'DB_ROOT_PASSWORD';
CREATE USER IF NOT EXISTS 'root'@'%' IDENTIFIED BY 'DB_ROOT_PASSWORD';
GRANT ALL PRIVILEGES ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'root'@'%' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL
fi
mysqladmin --protocol=TCP -h127.0.0.1 -P3312 -uroot -pDB_ROOT_PASSWORD ping
