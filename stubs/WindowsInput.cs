// Stand-in for the WindowsInput library (not served here): the code only names its namespaces in
// using lines and calls nothing from it.
namespace WindowsInput
{
}

namespace WindowsInput.Native
{
}
