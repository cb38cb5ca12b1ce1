#!/usr/bin/env bash
# Builds DalvoLio into out/: the program, the scale stand-in (libAclasSDK.so) and, where none
# exists yet, Data.db3 from src/Data.sql. "./build.sh test" then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -nologo -v q
gcc -shared -fPIC -O2 -o out/libAclasSDK.so stubs/AclasSDK/AclasSDK.c
[ -f out/Data.db3 ] || sqlite3 out/Data.db3 < src/Data.sql
if [ "${1:-}" = test ]; then
  dotnet build tests/DalvoLio.Tests -nologo -v q
  pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
  cp "$pkgs/xunit.runner.console/2.9.3/tools/net48/"* out/
  cd out
  set +e
  SCALE_STUB_DIR=test-scales MONO_IOMAP=all xvfb-run -a mono xunit.console.exe DalvoLio.Tests.dll -noappdomain -parallel none | tee test.log
  status=${PIPESTATUS[0]}
  sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' test.log | tail -1 |
    { read -r t e f && echo "$((t - e - f)) passed, $((e + f)) failed"; }
  exit "$status"
fi
