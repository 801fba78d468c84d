/*
 * Contract for converting raw file bytes into domain transactions and back again.
 */
using System.Collections.Generic;
using MoneyControl.Domain;

namespace MoneyControl.FormatConvertService
{
    interface IFormatConverter
    {
        List<Transaction> BinaryToTransactions(byte[] binaryData);
        byte[] TransactionsToBinary(List<Transaction> transactions);
    }
}
