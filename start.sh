#!/usr/bin/env bash
# Starts the program under Mono, with the licence and update server stand-in (stubs/aegis)
# started first; it serves the installers in the folder AEGIS_RELEASES (an empty one if unset).
cd "$(dirname "$0")"
dotnet build AthenaDesktopCrawler.sln -v q -nologo || exit 1
bash stubs/aegis/tls.sh 8732 || exit 1
mono stubs/aegis/bin/Debug/net48/AegisStub.exe 8731 8732 "${AEGIS_RELEASES:-$(mktemp -d)}" & stub=$!
for i in $(seq 50); do (exec 3<>/dev/tcp/localhost/8731) 2>/dev/null && break; sleep 0.2; done
MONO_IOMAP=all mono AthenaDesktopCralwer/bin/Debug/net48/AthenaDesktopCralwer.exe
rc=$?
kill $stub
exit $rc
