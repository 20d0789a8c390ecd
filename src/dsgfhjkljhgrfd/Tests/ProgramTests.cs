/*
 * Tests script console input, capture console output, and check the cipher library directly.
 */
using System;
using System.IO;
using Xunit;

namespace dsgfhjkljhgrfd
{
    public class ProgramTests
    {
        /// <summary>
        /// Console reads consume the scripted lines in order, and writes collect in the returned
        /// buffer.
        /// </summary>
        static string Run(Action job, string input)
        {
            Console.SetIn(new StringReader(input));
            var output = new StringWriter();
            Console.SetOut(output);
            job();
            return output.ToString();
        }

        [Fact]
        public void EncryptsText()
        {
            Assert.Contains("Зашифрованный вид: Ъьжщпю, каы!", Run(Program.Main, "1\nПривет, мир!\nключ\n"));
        }

        [Fact]
        public void DecryptsText()
        {
            Assert.Contains("Расшифрованный вид: Ёлка, Ёж и яблоко 2026", Run(Program.Расшифровка, "Юфяр, Юп э пщфгыж 2026\nШифр\n"));
        }

        [Fact]
        public void KeyWithoutRussianLettersLeavesTextUnchanged()
        {
            // The key has no Russian letters, so no shifts exist.
            Assert.Equal("Привет, мир!", MVPlibrary.MVP.EncryptProRus("Привет, мир!", "key 1"));
        }
    }
}
