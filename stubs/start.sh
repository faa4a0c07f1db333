#!/usr/bin/env bash
# Starts what the project's database jobs need here: MariaDB, the databases QLC (the example's) and
# QLCTest (the tests'), and the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:${1:-1433}, which
# creates the tables of db/QLC.sql and applies db/seed.sql where the tables are empty.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-1433}
if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS QLC CHARACTER SET utf8mb4;
  CREATE DATABASE IF NOT EXISTS QLCTest CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'qlc'@'localhost' IDENTIFIED BY 'qlc';
  GRANT ALL ON QLC.* TO 'qlc'@'localhost'; GRANT ALL ON QLCTest.* TO 'qlc'@'localhost';"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  dotnet build "$here/SqlServer" -c Release -o "$here/SqlServer/bin/out" -nologo -v q
  nohup dotnet "$here/SqlServer/bin/out/SqlServer.dll" "$port" "$here/../db/QLC.sql" "$here/../db/seed.sql" >/tmp/sqlserver-stand-in.log 2>&1 &
  for _ in $(seq 60); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 1; done
fi
(exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || { cat /tmp/sqlserver-stand-in.log; exit 1; }
