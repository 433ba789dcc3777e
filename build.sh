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
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -parallel none -noshadow
