#!/usr/bin/env bash
# Starts Auction Manager with its stand-ins (see README): the webshop database, the SMTP sink and
# the web stand-in (Trade Me and the other hosts) as the program's http_proxy.
set -e
cd "$(dirname "$0")"
stubs/webshop/start-mariadb.sh
dotnet build AuctionManager.sln
[ -e /tmp/trademe-site.json ] || cp stubs/TradeMe/example-site.json /tmp/trademe-site.json
[ -e /tmp/standin-hosts ] || cp -r stubs/TradeMe/example-hosts /tmp/standin-hosts
mono src/bin/Debug/net48/SmtpSink.exe 2525 mail &
mono stubs/TradeMe/bin/Debug/net48/TradeMe.exe 8080 /tmp/trademe-site.json /tmp/standin-hosts &
xvfb-run -a -s "-screen 0 1920x1200x24" env MONO_BROWSER_ENGINE=webkit http_proxy=http://localhost:8080 no_proxy=localhost mono src/bin/Debug/net48/AuctionManager.exe
