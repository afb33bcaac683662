#!/bin/bash
# Serves the page with make run and checks its two jobs with curl.
set -m
make run &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/UsingControlInGrid.aspx
for i in $(seq 60); do page=$(curl -sf $url) && break; sleep 1; done
passed=0 failed=0

check()
{
	local name=$1 text=$2 ok=1
	shift 2
	for p in "$@"; do grep -qF -- "$p" <<< "$text" || ok=0; done
	if ((ok)); then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $name"; fi
}

field()
{
	sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"
}

check open "$page" '<td>1</td><td><div contenteditable' '<td>2</td><td><div contenteditable' 'id="btnGetText"'
result=$(curl -s $url --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
	--data-urlencode 'DataGrid1$ctl01$RichText=<b>one</b>' --data-urlencode 'DataGrid1$ctl02$RichText=<i>two</i>' -d btnGetText=Get)
check "Get Text" "$result" '<span id="lblRow1"><b>one</b></span>' '<span id="lblRow2"><i>two</i></span>' '"><b>one</b></div>' '"><i>two</i></div>'
echo "$passed passed, $failed failed"
((failed == 0))
