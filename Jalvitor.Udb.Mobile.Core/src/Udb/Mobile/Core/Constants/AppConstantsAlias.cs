// The app's files name AppConstants by its short name from their own namespaces
// (Jalvitor.Udb.Mobile.ViewModels.*, ...), without a using of its namespace: this alias makes that
// name Core.Constants.AppConstants throughout the assembly.
global using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;
