#!/usr/bin/env bash
# ./run.sh test   builds everything and runs all tests
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe"

build() {
  dotnet build tests/CMS.Tests.csproj -nologo -v q
}

case "${1:-}" in
  test)
    build
    mkdir -p .run
    status=0
    mono "$runner" tests/bin/Debug/net48/CMS.Tests.dll --noheader --result=.run/TestResult.xml || status=$?
    sed -n 's/.*<test-run [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' .run/TestResult.xml
    exit $status
    ;;
  *)
    echo "usage: ./run.sh test" >&2
    exit 2
    ;;
esac
