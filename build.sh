#!/usr/bin/env bash
# Builds every project and the native stand-in into bin/, then runs the tests under Mono and Xvfb.
#   ./build.sh            build and test
#   ./build.sh --no-test  build only
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Ixvotix.slnx -nologo -v q -clp:ErrorsOnly
bash stubs/native/build.sh
[ "${1:-}" = "--no-test" ] && exit 0
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin
set +e
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -parallel none -noshadow | tee ../obj/test.log
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: passed and failed counts from the runner's summary.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' ../obj/test.log |
	awk '{ printf "%d passed, %d failed\n", $1 - $2 - $3 - $4, $2 + $3 }'
exit $rc
