#!/usr/bin/env bash
# Starts the receipt program with the stand-in OCR service and ABN register (stubs/) on 127.0.0.1,
# from the current folder, which keeps Settings.txt, Properties/ and Back-Ups/.
# Usage: path/to/start.sh KEY [PORT (5050)] [OCR_REQUESTS_PER_MINUTE (20)]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
key=${1:?usage: start.sh KEY [PORT] [OCR_REQUESTS_PER_MINUTE]}
port=${2:-5050}
rate=${3:-20}

dotnet build "$here/src" -nologo -v q
dotnet build "$here/stubs/ServiceStandIn" -nologo -v q

# The program's ABN lookup address is a setting in its config file: point it at the stand-in.
config="$here/src/bin/Debug/net48/ReceiptAppFinal.exe.config"
sed -i "s#key=\"ABNLookupAddress\" value=\"[^\"]*\"#key=\"ABNLookupAddress\" value=\"http://127.0.0.1:$port/json/AbnDetails.aspx\"#" "$config"

dotnet run --no-build --project "$here/stubs/ServiceStandIn" -- "$port" "$key" "$rate" &
standin=$!
trap 'pkill -P $standin; kill $standin 2>/dev/null' EXIT

echo "On the settings page, type the key '$key' and the server address http://127.0.0.1:$port/vision/v2.0/ocr"
mono "$here/src/bin/Debug/net48/ReceiptAppFinal.exe"
