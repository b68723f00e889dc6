#!/bin/sh
# Builds and starts the program under Mono with the stand-ins from stubs/: the ledger service
# stand-in in the background, and the sample token (PIN 1234), made on the first start.
set -e
cd "$(dirname "$0")"
dotnet build ELedgerSignApp.sln --nologo -v q
app=MELSALIO.ELedgerSignApp/bin/Debug/net48
[ -d "$app/token" ] || stubs/make-sample-token.sh "$app/token"
mono stubs/LedgerService/bin/Debug/net48/LedgerService.exe &
service=$!
trap 'kill $service' EXIT
cd "$app" && mono MELSALIO.ELedgerSignApp.exe
