#!/usr/bin/env bash
# Stands in for the webshop's database host: starts this machine's MariaDB (when it is not running)
# in the mode MySql.Data 8.0.31 can talk to, and makes the webshop database "webshop" (user "webshop",
# password "webshop", on localhost:3306) from schema.sql. Needs Debian's mariadb-server; run as root.
set -e
cd "$(dirname "$0")"
old_mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS

if ! mariadb-admin ping >/dev/null 2>&1; then
    mkdir -p /run/mysqld
    chown mysql:mysql /run/mysqld
    (mariadbd-safe --old-mode=$old_mode >/dev/null 2>&1 &)
    for i in $(seq 1 60); do
        mariadb-admin ping >/dev/null 2>&1 && break
        sleep 0.5
    done
fi

mariadb <<SQL
SET GLOBAL old_mode = '$old_mode';
CREATE DATABASE IF NOT EXISTS webshop;
CREATE USER IF NOT EXISTS 'webshop'@'localhost' IDENTIFIED BY 'webshop';
CREATE USER IF NOT EXISTS 'webshop'@'127.0.0.1' IDENTIFIED BY 'webshop';
GRANT ALL ON webshop.* TO 'webshop'@'localhost';
GRANT ALL ON webshop.* TO 'webshop'@'127.0.0.1';
SQL
mariadb webshop < schema.sql
