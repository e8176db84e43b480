#!/usr/bin/env bash
# Builds the program if needed and starts it under Mono: ./start.sh SEPA [file] [FR|NL]
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$here/src/Tools.csproj" -c Release -nologo -v q
export TEMP="${TMPDIR:-/tmp}" MONO_IOMAP=all
exec mono "$here/src/bin/Release/net48/Tools.exe" "$@"
