#!/usr/bin/env bash
# Builds everything, makes the test database from db/ and runs the tests under Mono.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
dotnet build financeiro2.slnx -nologo -v q
cd bin
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
# libgdiplus can crash freeing a font on the finalizer thread (a native double free, and mono then
# hangs): such a run is stopped, and the tests run once more on a new database.
for tentativa in 1 2; do
    bash ../scripts/db.sh financeiro_test
    xvfb-run -a timeout -s KILL 300 mono "$runner" tests.dll -noshadow "$@" | tee ../obj/tests.log
    rc=${PIPESTATUS[0]}
    grep -q "Native Crash" ../obj/tests.log || break
done
# The closing line in the plain form: N passed, N failed.
awk -F'[:,] *' '/Total:/ { print "tests: " $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }' ../obj/tests.log
exit $rc
