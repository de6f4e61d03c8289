#!/bin/bash
# Stand-in for the InterBase server: Debian's Firebird 3, InterBase's open-source successor, which
# speaks its SQL dialect 3. Serves the connection string's database under its Windows name by an
# alias, with the SYSDBA password that the connection string names. Safe to run again.
set -e
cd "$(dirname "$0")/../.."
command -v isql-fb >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq firebird3.0-server firebird3.0-utils; }
conf=/etc/firebird/3.0
alias='C:\BiblData\IB_BIBL.gdb'
file=/var/lib/firebird/3.0/data/ib_bibl.fdb
password=$(grep -o 'password=[^";]*' src/Master/TWebForm1.cs | cut -d= -f2)
grep -qF "$alias" $conf/databases.conf || echo "$alias = $file" >> $conf/databases.conf
/etc/init.d/firebird3.0 start
until (echo > /dev/tcp/localhost/3050) 2>/dev/null; do sleep 1; done
set -a; . $conf/SYSDBA.password; set +a
[ -f $file ] || { echo "CREATE DATABASE 'localhost:$alias' DEFAULT CHARACTER SET UTF8;"; cat db/IB_BIBL.sql; } | isql-fb -q -b
if [ "$ISC_PASSWORD" != "$password" ]; then
    echo "ALTER USER SYSDBA PASSWORD '$password';" | isql-fb -q -b "localhost:$alias"
    sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$password\"/" $conf/SYSDBA.password
fi
