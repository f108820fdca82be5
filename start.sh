#!/usr/bin/env bash
# Builds the program with the stand-ins of stubs/, starts the stand-in update server on this
# machine, points the program's update-list setting at it, and runs the program under Mono.
# Without a DISPLAY it starts Xvfb on :99 first.
set -e
cd "$(dirname "$0")"
program=src/bin/Debug/net48
port=${UPDATE_PORT:-8765}

dotnet build -v q -nologo stubs/StandinFixer/StandinFixer.csproj
gcc -shared -fPIC -O2 -o $program/libuser32.so stubs/user32.c -lX11
mkdir -p stubs/bin
gcc -O2 -o stubs/bin/standin-game stubs/standin-game.c
sed -i "s#<value>[^<]*updates.txt</value>#<value>http://127.0.0.1:$port/updates.txt</value>#" $program/WidescreenFixer.exe.config

python3 -m http.server --bind 127.0.0.1 --directory stubs/update-server "$port" >/dev/null 2>&1 &
server=$!
trap 'kill $server $xvfb 2>/dev/null' EXIT

if [ -z "$DISPLAY" ]; then
    Xvfb :99 >/dev/null 2>&1 &
    xvfb=$!
    export DISPLAY=:99
    sleep 1
    echo "started Xvfb on DISPLAY=:99"
fi

cd $program
mono WidescreenFixer.exe
