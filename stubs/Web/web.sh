# Sourced by start.sh and test.sh (from the repo root, after the build). web_start makes the certificates
# when missing (certs.sh), starts the web stand-in stubs/Web/bin/Web.exe on a free port with its log in
# stubs/Web/bin/web.log, and points http_proxy and https_proxy at it; web_stop stops it.
web_start() {
  bash stubs/Web/certs.sh
  rm -f stubs/Web/bin/web.port
  mono stubs/Web/bin/Web.exe 0 stubs/Web/data.json > stubs/Web/bin/web.port 2> stubs/Web/bin/web.log &
  WEB_PID=$!
  # Web.exe prints its port once it listens.
  local i
  for i in $(seq 300); do
    [ -s stubs/Web/bin/web.port ] || ! kill -0 "$WEB_PID" 2>/dev/null && break
    sleep 0.1
  done
  if [ ! -s stubs/Web/bin/web.port ]; then
    echo "web stand-in did not start:" >&2; cat stubs/Web/bin/web.log >&2; return 1
  fi
  export http_proxy=http://127.0.0.1:$(cat stubs/Web/bin/web.port)
  export https_proxy=$http_proxy
  unset no_proxy NO_PROXY HTTP_PROXY HTTPS_PROXY
}

web_stop() {
  if [ -n "$WEB_PID" ]; then kill "$WEB_PID" 2>/dev/null; wait "$WEB_PID" 2>/dev/null || true; WEB_PID=; fi
  return 0
}
