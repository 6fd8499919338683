#!/bin/bash
# Drives the delete page on a site of its own; recreates the database file.
cd "$(dirname "$0")/.."
db=src/App_Data/CompanyBranchContactDictionary.db
url=http://127.0.0.1:8099/CompanyBranchContactDictionarydelete.aspx
pass=0 fail=0
check() { if eval "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi; }
ids() { sqlite3 $db "SELECT group_concat(ID) FROM CompanyBranchContactDictionary"; }
to() { curl -s -o /dev/null -w '%{http_code} %{redirect_url}' "$@" | grep -q '^302 .*/CompanyBranchContactDictionarylist.aspx$'; }

rm -f $db
sqlite3 $db < src/App_Data/CompanyBranchContactDictionary.sql
sqlite3 $db "INSERT INTO CompanyBranchContactDictionary VALUES
 (1, 1, 'Tom & <b>', '', 10, 1, 7, NULL, NULL, NULL), (2, 2, 'Second', 'x', 20, 0, 7, NULL, NULL, NULL),
 (3, 1, 'Third', '', 30, 1, 7, NULL, NULL, NULL), (4, 1, 'Fourth', '', 40, 1, 7, NULL, NULL, NULL),
 (5, 1, 'Fifth', '', 50, 1, 7, NULL, NULL, NULL);
CREATE TRIGGER keep5 BEFORE DELETE ON CompanyBranchContactDictionary WHEN old.ID = 5
 BEGIN SELECT RAISE(ABORT, 'Row 5 is locked'); END;"
setsid ./start.sh 8099 > /tmp/site-test.log 2>&1 &
site=$!
trap 'kill -- -$site' EXIT
for i in $(seq 60); do
	[ "$(curl -s -m 120 -o /dev/null -w '%{http_code}' "$url?ID=1")" = 200 ] && break
	sleep 1
done

page=$(curl -s "$url?ID=1")
check "confirm one record" '[[ $page == *"id=\"key_m\" value=\"1\""* && $page == *"Tom &amp; &lt;b&gt;"* && $page == *"&nbsp;"* && $page == *"value=\"1\" checked"* ]]'
page=$(curl -s -d key_m=1 -d key_m=2 "$url")
check "confirm two records" '[[ $page == *"ewTableRow\">"*"Tom"*"ewTableAltRow\">"*"Second"* && $(ids) == 1,2,3,4,5 ]]'
check "delete two records" 'to -d a_delete=D -d key_m=1 -d key_m=2 "$url" && [ "$(ids)" = 3,4,5 ]'
check "no key, unknown key" 'to "$url" && to "$url?ID=99"'
page=$(curl -s -d a_delete=D -d key_m=4 -d key_m=5 "$url")
check "refused delete" '[[ $page == *"Row 5 is locked"*"Fourth"*"Fifth"* && $(ids) == 3,4,5 ]]'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
