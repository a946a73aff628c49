// A scheduled transfer of the brokerage's scheduled list, as its rows open their details: the
// scheduled transfer the list holds (ScheduledViewModel reads a row's source under this name).
global using ScheduledDailyTransferResponse = Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse;
