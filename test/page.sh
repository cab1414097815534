# Builds the site, starts it as README.md says and checks the card that MyControl draws on Default.aspx
# and on a copy of it whose last name holds an ampersand.
dotnet build src/Http/SimpleDb/CustomControl || exit 1
sed 's/"Lovelace"/"Lovelace \& Byron"/' src/Http/SimpleDb/CustomControl/Default.aspx > src/Http/SimpleDb/CustomControl/Amp.aspx
fastcgi-mono-server4 /applications=/:src/Http/SimpleDb/CustomControl /socket=tcp:127.0.0.1:9000 & mono=$!
nginx -p . -c nginx.conf & nginx=$!
for i in $(seq 60); do page=$(curl -sf http://127.0.0.1:8080/Default.aspx) && break; sleep 1; done
amp=$(curl -s http://127.0.0.1:8080/Amp.aspx)
kill $mono $nginx
rm src/Http/SimpleDb/CustomControl/Amp.aspx
passed=0 failed=0
check() { if [[ $1 == *"$2"* ]]; then ((passed++)); else echo "$1"; ((failed++)); fi; }
check "$page" '<span>Ada</span><span>Lovelace</span></div><div><a href="mailto:ada@example.org">ada@example.org</a>'
check "$amp" '<span>Lovelace &amp; Byron</span>'
echo "$passed passed, $failed failed"; ((!failed))
