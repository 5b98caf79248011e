// MAUI keeps its application, dispatcher and platform services in statics: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
