#!/bin/sh
# Builds everything and runs all tests under Mono, on a virtual display of their own (Xvfb). The
# tests start the ledger service stand-in and make their tokens themselves.
set -e
cd "$(dirname "$0")"
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test ELedgerSignApp.sln "$@"
