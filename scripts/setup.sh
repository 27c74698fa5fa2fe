#!/usr/bin/env bash
# Installs what is missing (Mono, the FastCGI host, nginx, PostgreSQL), starts PostgreSQL and
# creates the role, the database and the tables. It can run again.
set -euo pipefail
cd "$(dirname "$0")/.."
missing=()
command -v mono >/dev/null || missing+=(mono-complete)
command -v fastcgi-mono-server4 >/dev/null || missing+=(mono-fastcgi-server4)
command -v nginx >/dev/null || [ -x /usr/sbin/nginx ] || missing+=(nginx)
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || missing+=(postgresql)
if [ ${#missing[@]} -gt 0 ]; then
   apt-get update
   DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi
pg_lsclusters -h | while read -r ver cluster _; do
   pg_ctlcluster "$ver" "$cluster" start 2>/dev/null || true
done
for i in $(seq 1 30); do
   runuser -u postgres -- psql -qtAc "SELECT 1" >/dev/null 2>&1 && break
   sleep 1
done
sql() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname='poicross'")" = 1 ] \
   || sql "CREATE ROLE poicross LOGIN PASSWORD 'poicross'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname='poicross'")" = 1 ] \
   || sql "CREATE DATABASE poicross OWNER poicross"
PGPASSWORD=poicross psql -q -h 127.0.0.1 -U poicross -d poicross -f src/schema.sql
