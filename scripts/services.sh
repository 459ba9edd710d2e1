#!/usr/bin/env bash
# Installs from Debian what the programs and tests need (Mono, MariaDB, Xvfb) when it is missing,
# then starts MariaDB on 127.0.0.1:3306 with root reachable by MyConnection.Password.
# Used by .ci/run and by the README's commands. Runs as root.
set -euo pipefail

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v mariadbd >/dev/null || need+=(mariadb-server)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

cat > /etc/mysql/mariadb.conf.d/90-restaurant.cnf <<'CNF'
[mysqld]
bind-address = 127.0.0.1
port = 3306
innodb_strict_mode = 0
CNF

if ! mariadb-admin ping --silent 2>/dev/null && ! mariadb-admin -uroot -p'<DB_PASSWORD>' ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mariadbd-safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do
    mariadb-admin ping --silent 2>/dev/null && break
    mariadb-admin -uroot -p'<DB_PASSWORD>' ping --silent 2>/dev/null && break
    sleep 1
  done
fi

# Root signs in with the program's password through mysql_native_password.
if mariadb -uroot -e 'SELECT 1' >/dev/null 2>&1; then
  mariadb -uroot -e "ALTER USER 'root'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('<DB_PASSWORD>'); FLUSH PRIVILEGES;"
fi
# A server that the package's install started before the setting above was written gets it now.
mariadb -uroot -p'<DB_PASSWORD>' -h 127.0.0.1 -e 'SET GLOBAL innodb_strict_mode = 0'
echo "MariaDB is running on 127.0.0.1:3306"
