// Stands in for the C++/CLI compiler's scoping of the host's free native functions: they are
// declared in Module1 (as in the decompiled files), and the wrappers call them unqualified.
global using static Module1;
