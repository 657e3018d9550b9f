// Mono's Windows Forms keeps one message queue and X connection for the whole process: test
// classes that create forms on parallel threads can crash it, so the classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
