#!/bin/bash
# Checks both admin jobs on a fresh database.
cd "$(dirname "$0")"
db=src/DigitalPhotoPrinting/EprojectHK3_DB.db
rm -f $db
./start.sh & site=$!
trap 'kill $site' EXIT
url=http://localhost:8080/Admin
passed=0 failed=0
check() { [ "$2" = "$3" ] && passed=$((passed + 1)) || { failed=$((failed + 1)); echo "FAIL $1: '$2'"; }; }
check homepage "$(curl -s --retry 150 --retry-delay 1 --retry-connrefused $url/AdminHomepage.aspx | grep -c 'href="Add_Order.aspx"')" 1
form=$(curl -s $url/Add_Order.aspx)
field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$form" | cut -d'"' -f4; }
curl -s -o /dev/null --data-urlencode __VIEWSTATE=$(field __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(field __EVENTVALIDATION) \
    -d 'txtOrderID=7&txtCusID=3&txtshopID=5&txtStatus=New&txtCreditCard=4111&txtEmail=a@b.c&txtAddress=&txtTotalPrice=9.5&Button2=Submit' --data-urlencode 'txtLoAddress=Hà Nội' $url/Add_Order.aspx
check 'add order' "$(sqlite3 $db 'SELECT * FROM Orders')" '7|3|5|New|4111|a@b.c||Hà Nội|9.5'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
