// The renderers and effects name the app's AppConstants by its short name, as the files of
// Jalvitor.Udb.Mobile do through that assembly's own alias (global usings stay in their assembly).
global using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;
