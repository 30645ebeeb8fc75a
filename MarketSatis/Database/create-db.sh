#!/usr/bin/env bash
# Creates the market database from schema.sql on the local Firebird server.
# Usage: bash create-db.sh /var/lib/firebird/3.0/data/MARKET.FDB [user] [password]
set -euo pipefail
db=${1:?database file path}
user=${2:-SYSDBA}
pass=${3:-masterkey}
sql=$(mktemp)
trap 'rm -f "$sql"' EXIT
{ echo "CREATE DATABASE 'localhost:$db' USER '$user' PASSWORD '$pass';"; cat "$(dirname "$0")/schema.sql"; } > "$sql"
isql-fb -q -i "$sql"
