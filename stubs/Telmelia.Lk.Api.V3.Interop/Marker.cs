// Stands in for the design program's API V3 interop library: an installation of API V3 carries it in
// its bin folder, which is all the add-ins look for. No member of it is called.
