# Builds the site, starts it as README.md says and checks the card that MyControl draws on Default.aspx.
dotnet build src/Http/SimpleDb/CustomControl || exit 1
fastcgi-mono-server4 /applications=/:src/Http/SimpleDb/CustomControl /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p . -c nginx.conf & nginx=$!
for i in $(seq 60); do page=$(curl -sf http://127.0.0.1:8080/Default.aspx) && break; sleep 1; done
kill $mono $nginx
card='<span>Ada</span><span>Lovelace</span></div><div><a href="mailto:ada@example.org">ada@example.org</a>'
if [[ $page == *"$card"* ]]; then echo "1 passed, 0 failed"; else echo "$page"; echo "0 passed, 1 failed"; exit 1; fi
