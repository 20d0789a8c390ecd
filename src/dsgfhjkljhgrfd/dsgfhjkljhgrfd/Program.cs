/*
 * Runs a console menu that repeats, sending the user's choice to one of two routines. Each routine
 * reads a text and a key, passes both to MVPlibrary.MVP to encrypt or decrypt, and prints the
 * result.
 */
using System;

namespace dsgfhjkljhgrfd
{
    class Program
    {
        internal static void Main()
        {
        start:
            Console.Clear();
            Console.WriteLine("1) Зашифровать");
            Console.WriteLine("2) Расшифровать");
            Console.Write("Для ввода: ");
            var f = Console.ReadLine();
            switch (f)
            {
                case "1":
                    Шифрование();
                    // Waits for Enter so the result stays on screen until the loop clears it.
                    Console.ReadLine();
                    break;
                case "2":
                    Расшифровка();
                    Console.ReadLine();
                    break;
                default:
                    break;
            }
            // ReadLine returns null only when input ends, so the menu repeats after any other
            // entry, unknown choices included.
            if (f != null)
            {
                goto start;
            }
        }
        internal static void Шифрование()
        {
            Console.Clear();
            Console.WriteLine("Введите текст: ");
            var f = Console.ReadLine();
            Console.WriteLine("Введите ключ: ");
            var k = Console.ReadLine();
            // Text and key are passed unchanged, with no check for null or empty input.
            var s = MVPlibrary.MVP.EncryptProRus(f, k);
            Console.WriteLine("Зашифрованный вид: "+s);
        }
        internal static void Расшифровка()
        {
            Console.Clear();
            Console.WriteLine("Введите текст: ");
            var f = Console.ReadLine();
            Console.WriteLine("Введите ключ: ");
            var k = Console.ReadLine();
            var s = MVPlibrary.MVP.DecryptProRus(f,k);
            Console.WriteLine("Расшифрованный вид: " + s);
        }
    }
}
