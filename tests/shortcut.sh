#!/usr/bin/env bash
# The job as a user runs it: start the built program with a fresh HOME under Xvfb, read the
# shortcut it leaves on the desktop, close its box and check that it exits 0.
cd "$(dirname "$0")/.."
export HOME=$(mktemp -d)
mkdir "$HOME/Desktop"
passed=0 failed=0
check() {
  if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
mono src/bin/Release/net48/MJShortCut_Q.exe & pid=$!
box=
for i in $(seq 60); do
  for w in $(xdotool search --name . 2>/dev/null); do
    [ "$(xdotool getwindowname "$w")" = 확인 ] && box=$w
  done
  [ -n "$box" ] && break
  sleep 0.5
done
check "the box captioned 확인 shows" '[ -n "$box" ]'
lnk=$HOME/Desktop/발주퀵.lnk
check "the target" 'grep -qx "TargetPath=http://ord.example/onlinecs3a/login.php" "$lnk"'
check "the description" 'grep -qx "Description=발주퀵" "$lnk"'
check "the icon" 'grep -qx "IconLocation=http://ord.example/onlinecs3a/images/onlinecs3a.ico" "$lnk"'
if [ -n "$box" ]; then xdotool key --window "$box" Return 2>/dev/null; else kill $pid; fi
wait $pid
check "the program exits 0" "[ $? = 0 ]"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
