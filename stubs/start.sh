#!/usr/bin/env bash
# Starts DalreLor on this machine: builds it, points the code's host names at this machine,
# brings up the stand-in server (stubs/Server) on port 80 unless one is running, and runs the
# program from its output folder with MONO_IOMAP=all, under Xvfb when there is no display.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/src" -v q -nologo
dotnet build "$root/stubs/Server" -v q -nologo
grep -q "www.contact-exchange.example" /etc/hosts || echo "127.0.0.1 www.contact-exchange.example vendorsite.example www.vendorsite.example www.m.yahoo.com" >> /etc/hosts
bash "$root/stubs/Server/standin-cert.sh"
if ! pgrep -f "StandIn.exe" > /dev/null; then
  mono "$root/stubs/Server/bin/Debug/net48/StandIn.exe" "$root/stubs/Server" >> "${STANDIN_LOG:-/tmp/dalrelor-standin.log}" 2>&1 &
  sleep 1
fi
cd "$root/src/bin/Debug/net48"
if [ -n "$DISPLAY" ]; then
  MONO_IOMAP=all exec mono DalreLor.exe
else
  MONO_IOMAP=all exec xvfb-run -a -s "-screen 0 1280x800x24" mono DalreLor.exe
fi
