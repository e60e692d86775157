#!/usr/bin/env bash
# Installs (from Debian's packages, when missing) and starts what the services need on this
# machine: MariaDB on 127.0.0.1:3306 with the MCU's schema (database, user and password vpmcu; the
# tests' own database vpmcu_test beside it), and an FTP server (vsftpd, scripts/vsftpd.conf) on
# 127.0.0.1:2121 for the DPU. Safe to run twice.
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
ftp_root=${FTP_ROOT:-/tmp/vp_ftp}

missing=""
command -v mariadbd >/dev/null 2>&1 || [ -x /usr/sbin/mariadbd ] || missing="$missing mariadb-server"
[ -x /usr/sbin/vsftpd ] || missing="$missing vsftpd"
if [ -n "$missing" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -qq
    apt-get install -y -qq $missing >/dev/null
fi

if ! mysqladmin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
    (setsid /usr/sbin/mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/mariadb.log 2>&1 &)
    for _ in $(seq 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
# vpmcu is the MCU's; vpmcu_test, with the same schema, is the tests' own.
for db in vpmcu vpmcu_test; do
mariadb -u root <<SQL
CREATE DATABASE IF NOT EXISTS $db;
CREATE USER IF NOT EXISTS 'vpmcu'@'localhost' IDENTIFIED BY 'vpmcu';
CREATE USER IF NOT EXISTS 'vpmcu'@'127.0.0.1' IDENTIFIED BY 'vpmcu';
GRANT ALL ON $db.* TO 'vpmcu'@'localhost';
GRANT ALL ON $db.* TO 'vpmcu'@'127.0.0.1';
SQL
mariadb -u root $db < "$root/VPMCUService/sql/schema.sql"
done

if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
    # The FTP user logs in through PAM, which wants a shell listed in /etc/shells.
    id vpftp >/dev/null 2>&1 || useradd -M -d "$ftp_root" -s /bin/sh vpftp
    echo vpftp:vpftp | chpasswd
    mkdir -p "$ftp_root" /var/run/vsftpd/empty && chown -R vpftp "$ftp_root"
    (setsid /usr/sbin/vsftpd "$root/scripts/vsftpd.conf" -olocal_root="$ftp_root" >/tmp/ftp.log 2>&1 &)
    for _ in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break; sleep 1; done
fi
echo "MariaDB on 127.0.0.1:3306 and FTP on 127.0.0.1:2121 ($ftp_root) are running"
