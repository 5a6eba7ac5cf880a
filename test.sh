#!/usr/bin/env bash
# Starts the site as start.sh does, drives Theme.aspx over HTTP as a browser would,
# then stops it and ends with the line "N passed, N failed".
cd "$(dirname "$0")"
url=http://127.0.0.1:8080/Theme.aspx
bash start.sh > /tmp/jquerytest-site.log 2>&1 &
site=$!
trap 'kill $site' EXIT
for i in $(seq 120); do curl -sf -o /dev/null "$url" && break; kill -0 $site || break; sleep 1; done

passed=0 failed=0
# check NAME CONDITION: counts a pass when CONDITION holds, else prints NAME.
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
shows() { grep -qF -- "$1" <<< "$page"; }
selected() { shows "selected=\"selected\" value=\"$1\""; }
captions() { shows "Label1\">$1</span>" && shows "Label5\">$2</span>"; }
linked() { shows "href=\"App_Themes/$1/$1.css\""; }
# open COOKIE: GETs the page sending that cookie; the answer goes into $page, its status into $status.
open() { page=$(curl -s -H "Cookie: $1" -w '%{http_code}' "$url"); status=${page: -3}; page=${page%???}; }
# choose COOKIE THEME LANGUAGE BUTTON: posts $page back with those list values and that button clicked;
# the answer's headers go into $answer, the priveto cookie it sets into $cookie.
choose() {
    local form=() name
    for name in __VIEWSTATE __EVENTVALIDATION; do
        form+=(--data-urlencode "$name=$(grep -o "id=\"$name\" value=\"[^\"]*" <<< "$page" | cut -d'"' -f4)")
    done
    answer=$(curl -s -o /dev/null -D - -H "Cookie: $1" "${form[@]}" \
        --data-urlencode "ctl00\$ContentPlaceHolder1\$ddlTheme=$2" \
        --data-urlencode "ctl00\$ContentPlaceHolder1\$ddlLanguage=$3" \
        --data-urlencode "ctl00\$ContentPlaceHolder1\$$4=OK" "$url" | tr -d '\r')
    cookie=$(sed -n 's/^Set-Cookie: \(priveto=[^;]*\).*/\1/p' <<< "$answer")
}
redirected() { grep -q '^HTTP/1.1 302' <<< "$answer" && grep -q '^Location: .*/Theme.aspx$' <<< "$answer"; }

open ""
check "a first visit answers 200" '[ "$status" = 200 ]'
check "a first visit links the default theme and selects the defaults" 'linked Blue && selected Blue && selected zh-CN'
check "a first visit shows the captions in the default language" 'captions 主题 语言'
choose "" Green zh-CN btnTheme
check "choosing a theme redirects back to the page" redirected
check "choosing a theme saves it for good" 'grep -q "^Set-Cookie: priveto=theme=Green; .*expires=[^;]* 9999 " <<< "$answer"'
open "$cookie"
check "the chosen theme is linked and selected on the next visit" 'linked Green && ! linked Blue && selected Green'

choose "$cookie" Green en-US btnLanguage
check "choosing a language redirects back to the page" redirected
check "choosing a language keeps the theme in the cookie" '[ "$cookie" = "priveto=theme=Green&language=en-US" ]'
open "$cookie"
check "the chosen language shows its captions and keeps the theme" 'captions Theme Language && selected en-US && linked Green && selected Green'
choose "$cookie" Green zh-CN btnLanguage
open "$cookie"
check "choosing the other language turns the captions back" 'captions 主题 语言 && selected zh-CN'

open "priveto=theme=&language=en-US"
check "an empty theme in the cookie falls back to the default" 'linked Blue && selected Blue'
choose "priveto=theme=&language=en-US" Green en-US btnTheme
open "$cookie"
check "choosing a theme replaces an empty one" 'linked Green && selected Green && selected en-US'
open "priveto=theme=Red&language=xx-XX"
check "a theme and a language that are not offered fall back to the defaults" \
    '[ "$status" = 200 ] && linked Blue && selected Blue && captions 主题 语言 && selected zh-CN'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
