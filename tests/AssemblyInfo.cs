// WinForms (and Mono's X11 driver behind it) is used from one thread at a time, and the client's tests share
// MainForm's and Login's statics: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
