// The game keeps its state in singletons (GMCmdManager, WellaviaDebug, Timers, AutoMappingUtil): tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
