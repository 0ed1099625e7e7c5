# Runs the agent with and without a "show" tile.
dotnet build -v q >/dev/null || exit 1
passed=0
failed=0
check() {
    expected=$1
    shift
    if dotnet run --no-build -- "$@" | tr '\n' ';' | grep -Eqx "$expected"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $*"; fi
}
check '/MainPage\.xaml\?show count ([1-8]?[0-9]|9[0-8]);agent finished;' "/MainPage.xaml?show" /Settings.xaml
check 'agent finished;' /Settings.xaml
echo "$passed passed, $failed failed"
[ $failed = 0 ]
