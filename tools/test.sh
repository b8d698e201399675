#!/usr/bin/env bash
# Builds the program and its tests and runs every test class in a test process of its own.
# Each class's process gets a new empty home: the program's registry (~/.mono/registry) starts
# empty, and the folder dialogs, which list the home folder, stay quick. A class whose process
# does not finish in ten minutes is run once more; a failing test is not run again.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
proj=tests/空気環境測定管理ソフト.Tests.csproj
dotnet build "$proj" -v q -nologo || exit 1
user_home=$HOME
passed=0; failed=0; status=0
for class in $(grep -ho "public class [^ ]*Tests" tests/*.cs | awk '{print $3}' | sort -u); do
  for try in 1 2; do
    out=$(HOME=$(mktemp -d) DOTNET_CLI_HOME=$user_home timeout 600 xvfb-run -a dotnet test "$proj" --no-build --filter "FullyQualifiedName~.Tests.$class." 2>&1)
    rc=$?
    [ $rc -eq 124 ] && { echo "$class: no answer in ten minutes (try $try)"; continue; }
    break
  done
  echo "$out" | grep -E "^\s+Failed |Error Message|Passed!|Failed!" | sed "s/^/$class: /"
  p=$(echo "$out" | grep -oE "Passed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
  f=$(echo "$out" | grep -oE "Failed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  [ $rc -eq 0 ] || status=1
done
echo "$passed passed, $failed failed"
exit $status
