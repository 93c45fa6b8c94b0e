// Not a stand-in for an Android part: lets the device program and the app's tests reach these libraries' internal hooks.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo ("AndroidDevice")]
[assembly: InternalsVisibleTo ("AlviVex.Tests")]
