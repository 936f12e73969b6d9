#!/bin/bash
# Builds the site and serves it on port 8080 until stopped.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q src/DigitalPhotoPrinting/DigitalPhotoPrinting
db=src/DigitalPhotoPrinting/EprojectHK3_DB.db
[ -f $db ] || sqlite3 $db < src/DigitalPhotoPrinting/EprojectHK3_DB.sql
trap 'kill $(jobs -p)' EXIT
python3 stubs/sqlserver.py $db &
(cd src/DigitalPhotoPrinting/DigitalPhotoPrinting && exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000) &
nginx -c "$PWD/nginx.conf" -g 'daemon off; pid /tmp/digitalphotoprinting-nginx.pid;' &
wait
