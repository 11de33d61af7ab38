/*
 * Builds a non-generic ArrayList from nine integers, prints it, removes the first five elements
 * with RemoveRange, and prints the four that remain.
 */
using System.Collections;
using System;

namespace 体验ArrayList集合
{
    internal class Program
    {
        static void Main(string[] args)
        {
            //创建一个数组，包含9个元素
            int[] arr = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            //用这个数组创建一个ArrayList集合
            ArrayList list = new ArrayList(arr);
            //打印这个集合
            Console.WriteLine("原ArrayList集合：");
            foreach (object item in list)
            {
                // ArrayList stores its elements as boxed objects, so each one must be unboxed back
                // to int before it is printed.
                int i = (int)item;
                Console.Write(i + " ");
            }
            // Ends the row of numbers so the next heading starts on its own line.
            Console.WriteLine();

            //删除索引为0~4的5个
            list.RemoveRange(0, 5);

            //打印删除后的集合
            Console.WriteLine("删除元素后的ArrayList集合：");
            foreach (object item in list)
            {
                int i = (int)item;
                Console.Write(i + " ");
            }
            Console.WriteLine();
            //6 7 8 9
        }
    }
}
