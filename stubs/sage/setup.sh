#!/bin/sh
# Stand-in for the Sage 100 company database: starts PostgreSQL on 127.0.0.1:5432, (re)creates the
# database DEMO (role demo, password demo) from schema.sql and demo.sql, and registers the ODBC
# driver "SAGE Comptabilite 100" (psqlODBC). Idempotent; run as root on Debian.
set -e
cd "$(dirname "$0")"

ver=$(ls /usr/lib/postgresql | sort -V | tail -1)
pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main
pg_lsclusters -h | grep -q "^$ver main .* online" || pg_ctlcluster "$ver" main start
hba=/etc/postgresql/$ver/main/pg_hba.conf
if ! grep -Eq '^host +all +all +127\.0\.0\.1/32 +(scram-sha-256|md5)' "$hba"; then
    echo 'host all all 127.0.0.1/32 scram-sha-256' >> "$hba"
    pg_ctlcluster "$ver" main reload
fi
until pg_isready -q -h 127.0.0.1 -p 5432; do sleep 1; done

runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SET client_min_messages = warning;
SELECT 'CREATE ROLE demo' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'demo') \gexec
ALTER ROLE demo LOGIN PASSWORD 'demo';
DROP DATABASE IF EXISTS "DEMO" WITH (FORCE);
CREATE DATABASE "DEMO" OWNER demo TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C' LC_CTYPE 'C';
SQL
PGPASSWORD=demo PGCLIENTENCODING=UTF8 psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U demo -d DEMO \
    -f schema.sql -f demo.sql

if ! odbcinst -q -d -n "SAGE Comptabilite 100" >/dev/null 2>&1; then
    driver=$(dpkg -L odbc-postgresql | grep '/psqlodbcw\.so$' | head -1)
    printf '[SAGE Comptabilite 100]\nDescription=Stand-in for the Sage 100 ODBC driver (psqlODBC)\nDriver=%s\n' \
        "$driver" | odbcinst -i -d -r >/dev/null
fi
