// Not a stand-in for an Android part: lets the device program and the app's tests reach the platform's internal hooks.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo ("AndroidDevice")]
[assembly: InternalsVisibleTo ("AlviVex.Tests")]
