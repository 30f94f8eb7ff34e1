/*
 * Prints what the WindowsForms resource manager holds under each command-line name in the culture
 * set in Resources.Culture: a bitmap's width and height, any other object's text, or a notice when
 * nothing is found. Without names it prints usage and returns 1; otherwise it returns 0.
 */
using System;
using System.Drawing;
using WindowsForms.Properties;

namespace Example {

    // Prints the text or the picture's size that WindowsForms holds under each name given.
    static class Program {

        static int Main(string[] args) {
            if (args.Length == 0) {
                Console.WriteLine("usage: mono Example.exe NAME...   (e.g. uud uds0 isospin)");
                return 1;
            }
            foreach (string name in args) {
                object value = Resources.ResourceManager.GetObject(name, Resources.Culture);
                // The `as` cast gives null for anything that isn't a bitmap, so text values fall
                // through to the second branch.
                Bitmap picture = value as Bitmap;
                if (picture != null)
                    Console.WriteLine("{0}: {1}x{2}", name, picture.Width, picture.Height);
                else if (value != null)
                    Console.WriteLine("{0}: {1}", name, value);
                else
                    Console.WriteLine("{0}: no such resource", name);
            }
            return 0;
        }
    }
}
