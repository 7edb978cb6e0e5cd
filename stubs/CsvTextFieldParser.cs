// Stand-in for NotVisualBasic.FileIO.CsvTextFieldParser (a NuGet package not served here): the
// members FormMain calls, handing the parsing on to CsvHelper.
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Globalization;
using System.IO;

namespace NotVisualBasic.FileIO
{
    public class CsvTextFieldParser : IDisposable
    {
        readonly StreamReader _reader;
        CsvParser _parser;
        string[] _szNextFields;

        public CsvTextFieldParser(string szPath)
        {
            _reader = new StreamReader(szPath);
        }

        /// <summary>
        /// Unlike the package's parser, which splits on commas by default, this stub reads nothing
        /// until SetDelimiter is called.
        /// </summary>
        public void SetDelimiter(char delimiter)
        {
            _parser = new CsvParser(_reader, new CsvConfiguration(CultureInfo.InvariantCulture) { Delimiter = delimiter.ToString() });
            ReadFields();
        }

        public bool EndOfData => _szNextFields == null;

        public string[] ReadFields()
        {
            string[] szFields = _szNextFields;
            _szNextFields = _parser.Read() ? _parser.Record : null;
            return szFields;
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}
