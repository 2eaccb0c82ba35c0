#!/usr/bin/env bash
# Starts the stand-in meter line (stubs/Meter) on 127.0.0.1 and the program connected to it over TCP through its
# own settings file (DalroVik.settings beside DalroVik.exe); under xvfb-run when there is no display.
# Usage: bash run.sh [port]   (default 5055). The stand-in's log goes to meter.log beside the program.
set -eu
cd "$(dirname "$0")"
dotnet build DalroVik.slnx -c Release -nologo -v q
port=${1:-5055}
bin=002_DalroVik/bin/Release/net48
mono stubs/Meter/bin/Release/net48/Meter.exe 127.0.0.1 "$port" > "$bin/meter.log" &
meter=$!
trap 'kill $meter' EXIT
printf 'TypeConnect=TCP\nTcpHost=127.0.0.1\nTcpPort=%s\n' "$port" > "$bin/DalroVik.settings"
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono "$bin/DalroVik.exe"; else xvfb-run -a mono "$bin/DalroVik.exe"; fi
