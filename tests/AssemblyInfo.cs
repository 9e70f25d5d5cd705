// The tests share /PDATSystem2, the radio stand-in line and Windows Forms state: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
