#!/usr/bin/env bash
# (Re)creates database $1 (default financeiro) from db/schema.sql and db/seed.sql.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
db="${1:-financeiro}"
bash "$root/scripts/pg.sh"
dropdb -h 127.0.0.1 -p 5433 -U postgres --if-exists "$db"
createdb -h 127.0.0.1 -p 5433 -U postgres "$db"
psql -q -h 127.0.0.1 -p 5433 -U postgres -d "$db" -v ON_ERROR_STOP=1 -f "$root/db/schema.sql" -f "$root/db/seed.sql" >/dev/null
