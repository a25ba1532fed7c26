#!/bin/bash
# One test a job, over HTTP against the site that `make run` serves.
cd "$(dirname "$0")/.."
make -s stop >/dev/null 2>&1; rm -f App_Data/shop.db; make -s run >/dev/null 2>&1 || exit 1
B=http://127.0.0.1:8080; L=/admin/link/LinkList.aspx; A=/admin/link/AddLink.aspx; J=$(mktemp); pass=0; fail=0
for i in $(seq 60); do curl -sf -o /dev/null $B/stubs/Login.aspx && break; sleep 1; done
req() { H=$(curl -si -b $J -c $J "$B$@"); }
has() { grep -q "$1" <<< "$H"; }
sql() { sqlite3 App_Data/shop.db "$1"; }
post() {
    local a=() f url=$1; shift
    for f in $(grep -o 'name="__[A-Z]*" id="[^"]*" value="[^"]*"' <<< "$H" | grep -v __EVENTTARGET | sed 's/name="\([^"]*\)".*value="\(.*\)"/\1=\2/') "$@"; do
        [[ $f == __* ]] || f='ctl00$ContentPlaceHolder1$'$f; a+=(--data-urlencode "$f")
    done
    req "$url" "${a[@]}"
}
pick() { req $L; post $L __EVENTTARGET=$(grep -o 'ctl00[$A-Za-z1]*DataGrid1\$ctl[0-9]*\$ctl00' <<< "$H" | head -1); }

test_rights() {
    req $A; has "Location: .*FrameMain.aspx?Err=2" || return 1
    req "/stubs/Login.aspx?name=admin&right=link/other.aspx"; req $L; has "Location: .*FrameMain.aspx?Err=2"
}
test_add() {
    req "/stubs/Login.aspx?name=admin&right=link/linklist.aspx"; req $A; post $A linkTitle=shop linkUrl=a.cn BtnArchive=1
    has "Location: .*$A" && [ "$(sql 'SELECT linkTitle, linkUrl FROM Link')" = "shop|a.cn" ] && [ "$(sql 'SELECT adminName FROM AdminLog')" = admin ]
}
test_empty_title() {
    req $A; post $A linkTitle= linkUrl=b.cn BtnArchive=1; has "alert('关键字不能为空!')" && [ "$(sql 'SELECT COUNT(*) FROM Link')" = 1 ]
}
test_edit() {
    pick; post $L BtnEdit=1; has "Location: .*$A?up=1" || return 1
    req "$A?up=1"; has 'value="shop"' || return 1; post "$A?up=1" linkTitle=shop2 linkUrl=a.cn BtnArchive=1
    has "Location: .*$L" && [ "$(sql 'SELECT linkTitle FROM Link')" = shop2 ]
}
test_delete() {
    pick; post $L BtnDelete=1; [ "$(sql 'SELECT COUNT(*) FROM Link')" = 0 ]
}
test_search() {
    sql "INSERT INTO Link (linkTitle, linkUrl) VALUES ('other', 'c.cn')"
    for i in $(seq 12); do sql "INSERT INTO Link (linkTitle) VALUES ('kw$i')"; done
    sql "INSERT INTO Link (linkTitle, linkUrl) VALUES ('url', 'kw.cn')"
    req $L; post $L Seach_Name=kw seach=1; has '<td>url</td>' && ! has '<td>other</td>'
}
test_next_page() {
    post $L '__EVENTTARGET=ctl00$ContentPlaceHolder1$FenYe$Next'; has '>2/2<' && has '<td>kw1</td>' && ! has '<td>other</td>'
}
for t in rights add empty_title edit delete search next_page; do
    if test_$t; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $t"; fi
done
make -s stop >/dev/null 2>&1
echo "$pass passed, $fail failed"
[ $fail = 0 ]
