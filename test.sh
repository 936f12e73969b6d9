#!/bin/bash
# Starts the site on a fresh stand-in database, checks both admin jobs and stops it again.
cd "$(dirname "$0")"
db=src/DigitalPhotoPrinting/EprojectHK3_DB.db
rm -f $db
./start.sh & site=$!
trap 'kill $site' EXIT
url=http://localhost:8080/Admin
passed=0 failed=0
check() { [ "$2" = "$3" ] && passed=$((passed + 1)) || { failed=$((failed + 1)); echo "FAIL $1: '$2'"; }; }
home=$(curl -s --retry 150 --retry-delay 1 --retry-connrefused $url/AdminHomepage.aspx)
check homepage "$(grep -o 'href="Add_Order.aspx"' <<< "$home")" 'href="Add_Order.aspx"'
form=$(curl -s $url/Add_Order.aspx)
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$form" | cut -d'"' -f4; }
curl -s -o /dev/null --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION) \
    -d txtCreditCard=4111 -d txtEmail=a@b.c -d txtAddress= --data-urlencode 'txtLoAddress=Hà Nội' -d Button2=Submit $url/Add_Order.aspx
check 'add order' "$(sqlite3 $db 'SELECT CreditCard, Email, Address, LocationAddress FROM Orders')" '4111|a@b.c||Hà Nội'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
