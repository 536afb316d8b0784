/*
 * Writes the cash book name to the console, then one line for each of six tables. Each line holds
 * the table name, its column names and, for four of the tables, a path. Every value is read from
 * CBResx resource properties.
 */
namespace MelviLin {
    class Program {
        static void Main() {
            System.Console.WriteLine("cash book: " + CBResx.CB);
            // The batch and cbbatch tables are passed a null path, so Print leaves the path suffix
            // off their lines.
            Print(CBResx.batch, null, CBResx.batch_bank_code, CBResx.batch_batch_number, CBResx.batch_entry_number, CBResx.batch_entry_textdesc, CBResx.batch_misc_code, CBResx.batch_reference);
            Print(CBResx.batchentry, CBResx.batchentrypath, CBResx.batchentry_bank_code, CBResx.batchentry_batch_number, CBResx.batchentry_entry_number, CBResx.batchentry_entry_textdesc, CBResx.batchentry_reference);
            Print(CBResx.cbbatch, null, CBResx.cbbatch_batch_entry, CBResx.cbbatch_batch_number, CBResx.cbbatch_misc_code, CBResx.cbbatch_reference, CBResx.cbbatch_textdesc);
            Print(CBResx.history, CBResx.historypath, CBResx.history_bankcode, CBResx.history_reference, CBResx.history_textdesc);
            Print(CBResx.recxpress, CBResx.recxpresspath, CBResx.recxpress_bankcode, CBResx.recxpress_cbref, CBResx.recxpress_reference);
            Print(CBResx.transactions, CBResx.transactionspath, CBResx.transactions_bankcode, CBResx.transactions_reference, CBResx.transactions_textdesc);
        }

        // A table's name, its columns, and its path where the resources give one.
        static void Print(string table, string path, params string[] columns) {
            // Table T with columns A and B and path P prints "T: A, B (path P)". With a null path
            // it prints only "T: A, B".
            System.Console.WriteLine(table + ": " + string.Join(", ", columns) + (path == null ? "" : " (path " + path + ")"));
        }
    }
}
