#!/usr/bin/env bash
# Certificates of the web stand-in (called by web_start in web.sh). Makes, when missing or short of a name, a local CA
# and one leaf certificate for the stand-in host names in stubs/Web/certs/ (git-ignored), and lets Mono trust the CA.
# The leaf is also written as PKCS#12 in the legacy 3DES/SHA1 form Mono reads; Mono wants serverAuth and a SAN.
set -e
cd "$(dirname "$0")"
mkdir -p certs
cd certs
sans="taobao.com *.taobao.com *.simba.taobao.com *.m.taobao.com tmall.com *.tmall.com *.m.tmall.com 1688.com *.1688.com"
sans="$sans *.m.1688.com alicdn.com *.alicdn.com *.taobaocdn.com tbcdn.cn *.tbcdn.cn qq.com *.qq.com"
sans="$sans *.weixin.qq.com login.service.example *.example"
# Made anew when a file is missing or the leaf lacks a name of the list.
if [ ! -f CA.pem ] || [ ! -f CA.key ] || [ ! -f leaf.pfx ] \
  || [ "$(openssl x509 -in leaf.pem -noout -ext subjectAltName 2>/dev/null | tail -1 | tr -d ' ')" != "$(printf 'DNS:%s,' $sans | sed 's/,$//')" ]; then
  rm -f CA.* leaf.*
  # A new subject each time: Mono's store files CAs by subject hash, so a remade CA under an old name is lost.
  openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 -keyout CA.key -out CA.pem \
    -subj "/CN=Web stand-in CA $(date +%Y%m%d%H%M%S)-$RANDOM" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=%s\n' \
    "$(printf 'DNS:%s,' $sans | sed 's/,$//')" > leaf.ext
  openssl req -newkey rsa:2048 -nodes -keyout leaf.key -out leaf.csr -subj "/CN=taobao.com" 2>/dev/null
  openssl x509 -req -sha256 -days 3650 -in leaf.csr -CA CA.pem -CAkey CA.key -set_serial "0x$(openssl rand -hex 8)" \
    -extfile leaf.ext -out leaf.pem 2>/dev/null
  openssl pkcs12 -export -in leaf.pem -inkey leaf.key -certfile CA.pem -out leaf.pfx -passout pass:web \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
  rm -f leaf.csr leaf.ext
fi
# Mono's trust store (the machine's as root, else the user's), synced only when it lacks this CA. cert-sync may drop
# what the list it is given lacks, so the list holds the system's roots, what the store has (e.g. the CA of
# another work tree) and this CA.
if [ "$(id -u)" = 0 ]; then store=/usr/share/.mono; user=; else store=$HOME/.config/.mono; user=--user; fi
trusted=$store/new-certs/Trust/$(openssl x509 -hash -noout -in CA.pem).0
if ! [ -f "$trusted" ] || ! cmp -s <(openssl x509 -in "$trusted" -outform DER) <(openssl x509 -in CA.pem -outform DER); then
  cat /etc/ssl/certs/ca-certificates.crt "$store"/new-certs/Trust/* CA.pem > bundle.pem 2>/dev/null || true
  cert-sync $user bundle.pem > cert-sync.log
  rm -f bundle.pem
fi
