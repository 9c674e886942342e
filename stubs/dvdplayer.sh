#!/bin/sh
# Stand-in for a DVD player program (the host of Play Movie). It plays nothing: it records the
# arguments it was started with, one line per start, in $STUB_LOG.
printf 'player:' >> "${STUB_LOG:-/tmp/dvddisplayer-stubs.log}"
printf ' [%s]' "$@" >> "${STUB_LOG:-/tmp/dvddisplayer-stubs.log}"
echo >> "${STUB_LOG:-/tmp/dvddisplayer-stubs.log}"
