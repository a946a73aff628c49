// The app's start, its container (AppContainer's single instance, ViewModelLocator) and Xamarin.Forms' device
// and application are process-wide: tests run one at a time so that one test's start does not replace another's.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
