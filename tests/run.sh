#!/bin/sh
# Builds the three programs and the tests, then runs the tests under Mono. Needs an X display:
#   xvfb-run -a tests/run.sh
# Ends with the line "tests: N passed, N failed, N skipped" and fails when a build or test fails.
set -e
cd "$(dirname "$0")/.."
dotnet build DVDDisplayer.sln
cd tests/bin/Debug/net48
status=0
MONO_IOMAP=all mono xunit.console.exe Tests.dll -nologo > test-output.txt 2>&1 || status=$?
cat test-output.txt
summary=$(grep "Total:" test-output.txt | tr -d ',') || { echo "tests: the runner gave no summary"; exit 1; }
echo "$summary" | awk '{ for (i = 1; i < NF; i++) n[$i] = $(i + 1);
    print "tests: " n["Total:"] - n["Errors:"] - n["Failed:"] - n["Skipped:"] " passed, " n["Errors:"] + n["Failed:"] " failed, " n["Skipped:"] " skipped" }'
exit $status
