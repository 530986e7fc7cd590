#!/usr/bin/env bash
# Starts the program: builds it if needed, starts PostgreSQL and loads db/ once, runs Mestre.exe.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
[ -f bin/Mestre.exe ] || dotnet build financeiro2.slnx -nologo -v q
bash scripts/pg.sh
if ! psql -h 127.0.0.1 -p 5433 -U postgres -lqt | cut -d'|' -f1 | grep -qw financeiro; then
    bash scripts/db.sh financeiro
fi
cd bin
export MONO_IOMAP=all
# The stand-in of Banco do Brasil's boleto API (stubs/BoletoApiBB), on the address of Mestre.exe.config.
mono BoletoApiBB.exe 8089 1234567 "Host=127.0.0.1;Port=5433;Database=financeiro;Username=postgres" &
api=$!
trap 'kill $api' EXIT
if [ -n "$DISPLAY" ]; then mono Mestre.exe; else xvfb-run -a mono Mestre.exe; fi
