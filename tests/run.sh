#!/usr/bin/env bash
# Builds the four launchers, checks that each makes PowerShell run its script from the exe's folder
# with its arguments, and that a failed start shows the message box.
cd "$(dirname "$0")/.."
pass=0 fail=0 t=$(mktemp -d)
check() { if [ "$2" = "$3" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $1: got '$2', want '$3'"; fi; }
for p in 001 002 003 004; do dotnet build -v q ${p}_part >/dev/null || { echo "FAIL build $p"; fail=$((fail+1)); }; done
for p in "001 安装本地模型" "002 Start Tencent" "003 StartLibrary" "004 Start Local"; do
  set -- $p
  d="$t/$1 part"; mkdir "$d"; cp $1_part/bin/Debug/net48/* "$d"
  printf 'param($Mode)\n"$Mode|$PWD" | Set-Content "%s/out"\n' "$d" > "$d/$2.ps1"
  (cd "$t" && PATH="$OLDPWD/stubs:$HOME/.dotnet/tools:$PATH" mono "$d/Entry.exe")
  for i in $(seq 60); do [ -s "$d/out" ] && break; sleep 1; done
  check "$1 start" "$(cat "$d/out" 2>/dev/null)" "$3|$d"
done
# No powershell.exe on PATH: the launcher's message box appears.
Xvfb :57 -nolisten tcp >/dev/null 2>&1 & x=$!
sleep 2
DISPLAY=:57 PATH=/usr/bin:/bin mono "$t/003 part/Entry.exe" & m=$!
for i in $(seq 30); do xwininfo -display :57 -root -tree | grep -q '"Kaiming"' && break; sleep 1; done
check "003 error box" "$(xwininfo -display :57 -root -tree | grep -o '"Kaiming"')" '"Kaiming"'
kill $m $x
rm -rf "$t"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
