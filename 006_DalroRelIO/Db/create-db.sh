#!/usr/bin/env bash
# Creates the DalroRel SQLite database file (tables from schema.sql, lookup rows from lookups.sql)
# when it is absent. Usage: create-db.sh FILE  (the file the polhost/luhost settings name)
set -euo pipefail
db="${1:?usage: create-db.sh DATABASE_FILE}"
here="$(cd "$(dirname "$0")" && pwd)"
if [ ! -e "$db" ]; then
  mkdir -p "$(dirname "$db")"
  rm -f "$db.tmp"
  cat "$here/schema.sql" "$here/lookups.sql" | sqlite3 -bail "$db.tmp"
  mv "$db.tmp" "$db"
fi
