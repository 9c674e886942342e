#!/bin/sh
# Stand-in for the web browser (xdg-open hands it the URL through $BROWSER). It shows nothing:
# it records the URL it was handed in $STUB_LOG.
echo "browser: $*" >> "${STUB_LOG:-/tmp/dvddisplayer-stubs.log}"
