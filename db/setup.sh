#!/usr/bin/env bash
# Installs and starts MariaDB (as root, no systemd needed), creates the account that
# clsPram.SQLConnStr names and loads the schema.
set -eu
cd "$(dirname "$0")"
command -v mariadbd >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null; }
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd-safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb < qoData.sql
mariadb -e "CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'YOUR_DB_PASSWORD'; GRANT ALL ON qoData.* TO 'sa'@'localhost';"
