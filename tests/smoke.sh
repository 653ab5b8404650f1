# Smoke test, under Xvfb: the overlay opens, and clicks on its tray icon hide it and show it.
trayer --edge top & tray=$!
mono bin/Debug/net48/SolvoLor.exe & app=$!
trap 'kill $tray $app' EXIT
shown() { sleep 2; xdotool search --onlyvisible --name '^SolvoLor$' >/dev/null; }
click() { sleep 2; xdotool mousemove --window "$(xdotool search --name '^panel$')" 8 8 click 1; }
passed=0
timeout 60 xdotool search --sync --onlyvisible --name '^SolvoLor$' >/dev/null && passed=1
click; shown || passed=$((passed + 1))
click; shown && passed=$((passed + 1))
echo "$passed passed, $((3 - passed)) failed"
[ $passed = 3 ]
