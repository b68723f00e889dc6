#!/bin/sh
# Makes a token for the token stand-in (stubs/SmartCardApi/Token.cs) with openssl: in
# <token folder>/<card type>/, <slot>.cer (DER certificate, valid from now) and <slot>.p12 (its
# key, with the PIN as the password).
# Usage: make-sample-token.sh <token folder> [card type] [slot] [PIN] [subject] [days]
set -e
folder=${1:?token folder}
cardType=${2:-DENEME}
slot=${3:-1}
pin=${4:-1234}
subject=${5:-/CN=Deneme A.Ş./serialNumber=1234567890}
days=${6:-365}
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
mkdir -p "$folder/$cardType"
openssl req -x509 -newkey rsa:2048 -nodes -utf8 -subj "$subject" -days "$days" \
    -keyout "$work/key.pem" -out "$work/cert.pem" 2>/dev/null
openssl x509 -in "$work/cert.pem" -outform DER -out "$folder/$cardType/$slot.cer"
openssl pkcs12 -export -in "$work/cert.pem" -inkey "$work/key.pem" -passout "pass:$pin" \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -out "$folder/$cardType/$slot.p12"
