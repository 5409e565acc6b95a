#!/usr/bin/env bash
# Builds the solution and runs every test. The licence and update server stand-in (stubs/aegis)
# is started first with an empty releases folder, and Xvfb where no display is set; both are
# stopped after.
set -u
cd "$(dirname "$0")"
dotnet build AthenaDesktopCrawler.sln || exit 1
export AEGIS_RELEASES=$(mktemp -d) MONO_IOMAP=all
bash stubs/aegis/tls.sh 8732 || exit 1
mono stubs/aegis/bin/Debug/net48/AegisStub.exe 8731 8732 "$AEGIS_RELEASES" & stub=$!
for i in $(seq 50); do (exec 3<>/dev/tcp/localhost/8731) 2>/dev/null && break; sleep 0.2; done
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 & xvfb=$!
  export DISPLAY=:97
fi
dotnet test AthenaDesktopCrawler.sln --no-build
rc=$?
kill $stub ${xvfb:-} 2>/dev/null
rm -rf "$AEGIS_RELEASES"
exit $rc
