// The app runs on one host at a time: MAUI's Application.Current and dispatcher are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
