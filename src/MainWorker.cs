/*
 * Holds a reassignable static path to an AZ-QSO-Party folder under Documents.
 */
using System;
using System.IO;

namespace ZalleDor
{
    public class MainWorker
    {
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "AZ-QSO-Party");
    }
}
