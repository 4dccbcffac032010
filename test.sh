#!/usr/bin/env bash
# Builds the library and its tests, runs the tests under Mono and prints "N passed, N failed" last.
set -u
cd "$(dirname "$0")"
export LANG=C.UTF-8
dotnet build tests/Common.Tests/Common.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xml=$(mktemp)
# Mono keeps the registry under $HOME: the tests get a home of their own.
home=$(mktemp -d)
HOME="$home" mono "$runner" tests/Common.Tests/bin/Release/net48/Common.Tests.dll -noshadow -parallel none -xml "$xml"
code=$?
passed=$(grep -o '<assembly [^>]*' "$xml" | grep -o ' passed="[0-9]*"' | grep -o '[0-9]*' | head -1)
failed=$(grep -o '<assembly [^>]*' "$xml" | grep -o ' failed="[0-9]*"' | grep -o '[0-9]*' | head -1)
rm -rf "$xml" "$home"
echo "${passed:-0} passed, ${failed:-0} failed"
[ "$code" = 0 ] && [ "${passed:-0}" -gt 0 ] && [ "${failed:-0}" = 0 ]
