#!/bin/sh
# Runs AmazonWatchlist against the stand-ins in this folder (build first: dotnet build AmazonWatchlist.slnx):
# the product service on 127.0.0.1:8089 and version.txt as the address of the newest version number.
cd "$(dirname "$0")" && here=$(pwd)
exe=../AmazonWatchlist/bin/Debug/net48/AmazonWatchlist.exe
mono ProductService/bin/Debug/net48/ProductService.exe 8089 & service=$!
export AMAZONWATCHLIST_SERVICE_URL='http://127.0.0.1:8089/{0}/onca/soap'
sed -i "/name=\"versionUrl\"/{n;s|<value>.*</value>|<value>file://$here/version.txt</value>|}" "$exe.config"
if [ -n "$DISPLAY" ]; then mono "$exe"; else xvfb-run -a mono "$exe"; fi
kill $service
