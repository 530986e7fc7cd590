#!/usr/bin/env bash
# Starts a PostgreSQL of this project's own on 127.0.0.1:5433 (data in /tmp/financeiro2-pgdata), unless one runs there.
set -e
bin=/usr/lib/postgresql/15/bin
data=/tmp/financeiro2-pgdata
pg_isready -q -h 127.0.0.1 -p 5433 && exit 0
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown postgres "$data"
    as_pg "$bin/initdb" -D "$data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
as_pg "$bin/pg_ctl" -s -D "$data" -l "$data/server.log" -o "-h 127.0.0.1 -p 5433 -k /tmp" -w start
