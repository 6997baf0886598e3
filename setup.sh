#!/usr/bin/env bash
# Installs Mono, Xvfb and MariaDB from Debian's packages where they are missing, then starts the
# project's own MariaDB (data in .db/, port below) and loads db/schema.sql into a new database.
set -euo pipefail
PORT=3307
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mariadbd >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth mariadb-server
fi
DATA=$PWD/.db/data
SOCK=$PWD/.db/mysqld.sock
ROOT=(mariadb --socket="$SOCK" -uroot)
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --datadir="$DATA" --user="$(whoami)" --lower-case-table-names=1 >/dev/null 2>&1
  fi
  mariadbd --datadir="$DATA" --socket="$SOCK" --port=$PORT --bind-address=127.0.0.1 \
    --lower-case-table-names=1 --user="$(whoami)" --pid-file="$PWD/.db/mysqld.pid" \
    --log-error="$PWD/.db/mysqld.log" >/dev/null 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
if [ -z "$("${ROOT[@]}" -N -e "SHOW DATABASES LIKE 'elderen'")" ]; then
  "${ROOT[@]}" -e "CREATE DATABASE elderen CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'elderen'@'127.0.0.1' IDENTIFIED BY 'elderen';
    GRANT ALL ON elderen.* TO 'elderen'@'127.0.0.1';"
  "${ROOT[@]}" elderen < db/schema.sql
fi
