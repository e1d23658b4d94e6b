# Sourced by start.sh and test.sh: web_start starts the web stand-in and points http_proxy at it,
# web_stop stops it. (Placeholder until the stand-in lands.)
web_start() { :; }
web_stop() { :; }
