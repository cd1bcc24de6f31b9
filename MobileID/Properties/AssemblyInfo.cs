// The tests reach the app's internal classes (data sources, helpers).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
