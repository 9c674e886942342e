#!/bin/sh
# Starts DVD Displayer under Mono with the stand-ins from stubs/: the movie site and update
# server on 127.0.0.1 (reached through http_proxy), the browser (BROWSER) and Explorer (WINDIR).
# The stand-ins record what they are handed in $STUB_LOG (default /tmp/dvddisplayer-stubs.log).
here=$(cd "$(dirname "$0")/.." && pwd)
port=${MOVIESITE_PORT:-8642}
python3 "$here/stubs/moviesite.py" "$port" &
site=$!
sleep 1
trap 'kill $site' EXIT
export MONO_IOMAP=all http_proxy=http://127.0.0.1:$port BROWSER="$here/stubs/browser.sh" WINDIR="$here/stubs"
mono "$here/DVDDisplayer/src/bin/Debug/net48/DVDDisplayer.exe" "$@"
