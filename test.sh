#!/usr/bin/env bash
# Builds, then starts the Configurator as a user would: its window and log, then its error path.
cd "$(dirname "$0")"
[ -n "$DISPLAY" ] || exec xvfb-run -a bash "$0"
dotnet build src/SickbrickUpdateConfigurator -v q || exit 1
exe=src/SickbrickUpdateConfigurator/bin/Debug/net48/SickbrickUpdateConfigurator.exe
pass=0 fail=0
check() { if "$@"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $*" >&2; fi; }
export HOME=$(mktemp -d)
mono $exe & pid=$!
check timeout 60 xdotool search --sync --name 'SickBrick Update Configurator' >/dev/null
check test -f $HOME/.config/Logs/Configurator.log
kill $pid
export HOME=$(mktemp -d)
touch $HOME/.config
check timeout 60 mono $exe
echo "$pass passed, $fail failed"
[ $fail = 0 ]
