using System;
using System.Text;

namespace RegCV
{
    /// <summary>
    /// Sir aleator folosit la criptarea parolei. Contine doar litere si cifre, deci nu strica
    /// cererea separata prin virgule.
    /// </summary>
    class random
    {
        private const string caractere = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private static readonly Random generator = new Random();

        public string CreateSirCriptare(int n)
        {
            StringBuilder sir = new StringBuilder(n);
            for (int i = 0; i < n; i++)
            {
                sir.Append(caractere[generator.Next(caractere.Length)]);
            }
            return sir.ToString();
        }
    }
}
