#!/usr/bin/env bash
# Starts the program with the XL stand-ins: builds everything, starts the SQL stand-in (stubs/XLSerwer) unless
# something already listens on its port, then the program under Mono (under xvfb-run when there is no display).
set -e
cd "$(dirname "$0")"
dotnet build ZamowienieBlachy.sln -v q -nologo
port=$(grep -o '"Port": *[0-9]*' stubs/XLSerwer/appsettings.json | grep -o '[0-9]*$')
if ! (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null; then
  nohup dotnet stubs/XLSerwer/bin/Debug/net10.0/XLSerwer.dll > xlserwer.log 2>&1 &
  for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/"$port") 2>/dev/null && break; sleep 0.2; done
fi
export LANG=pl_PL.UTF-8 MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  exec mono src/bin/Debug/net48/ZamowienieBlachy.exe
fi
exec xvfb-run -a -s "-screen 0 1600x1000x24" mono src/bin/Debug/net48/ZamowienieBlachy.exe
