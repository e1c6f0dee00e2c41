#!/bin/bash
# Prueba del trabajo 2 a través del host real: cada error no controlado de una
# petición deja una entrada en el registro de eventos con su URL, mensaje y traza.
cd "$(dirname "$0")/.."
export PORT=${PORT:-8181} EVENTLOG=$(mktemp -d)
./run > "$EVENTLOG.log" 2>&1 &
sitio=$!
trap 'kill $sitio 2>/dev/null; wait $sitio; rm -rf "$EVENTLOG" "$EVENTLOG.log"' EXIT
for i in $(seq 120); do
  # nginx responde 502 hasta que el host de Mono atiende.
  [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/")" = 404 ] && break
  sleep 1
done
rm -rf "$EVENTLOG"/*

pasadas=0; fallidas=0
comprueba() { # ruta, mensaje esperado
  local url="http://127.0.0.1:$PORT$1" codigo entradas
  codigo=$(curl -s -o /dev/null -w '%{http_code}' "$url")
  sleep 1
  entradas=$(grep -lxF " URL: $url" "$EVENTLOG"/Application/*.log 2>/dev/null)
  if [ "$codigo" = 404 ] && [ $(echo "$entradas" | grep -c .) = 1 ] &&
     grep -qxF "Source: Sample_WebApp" $entradas && grep -qxF " Mensaje: $2" $entradas &&
     grep -q "^Stack Trace: .*at System.Web" $entradas; then
    pasadas=$((pasadas + 1))
  else
    fallidas=$((fallidas + 1)); echo "FALLO $1: código $codigo, entradas: $entradas"
  fi
}
comprueba /no-existe.aspx "The file '/no-existe.aspx' does not exist."
comprueba '/otra/ruta?x=1' "Path '/otra/ruta' was not found."
echo "$pasadas passed, $fallidas failed"
[ $fallidas = 0 ]
