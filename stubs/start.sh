#!/bin/bash
# Starts the stand-ins that dummyReader talks to: MariaDB with superticker.sql (the watched
# database), a static file server on 8089 (the Flow server), Python's SMTP debugging server on
# 2525 (the mail server, printing each message to /tmp/dummyReader-mail.log) and Xvfb on :99.
# Each starts only when not already running, so this can run twice.
set -e
cd "$(dirname "$0")"

missing=""
command -v mono > /dev/null || missing="$missing mono-complete"
command -v mysqld_safe > /dev/null || missing="$missing mariadb-server"
command -v Xvfb > /dev/null || missing="$missing xvfb"
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

if ! mysql -e 'select 1' > /dev/null 2>&1; then
    mysqld_safe > /dev/null 2>&1 &
    for i in $(seq 60); do
        mysql -e 'select 1' > /dev/null 2>&1 && break
        sleep 1
    done
fi
mysql < superticker.sql

pgrep -x Xvfb > /dev/null || (Xvfb :99 > /dev/null 2>&1 &)
pgrep -f 'http.server 8089' > /dev/null || (python3 -m http.server 8089 --bind 127.0.0.1 --directory flow > /dev/null 2>&1 &)
pgrep -f 'DebuggingServer 127.0.0.1:2525' > /dev/null || (python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525 >> /tmp/dummyReader-mail.log 2>&1 &)
sleep 1
