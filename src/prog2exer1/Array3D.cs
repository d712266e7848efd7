/*
 * Keeps product records as strings in one static jagged array indexed [slice][id][field]. The
 * constructor allocates that array and assign fills it. selectedItem stores a chosen position in
 * static fields, which orderAdd and calcOrders read, so it must run before them. The total methods
 * add up one field across slices 0 to 4 for one id, parsing each value as an integer and returning
 * the sum as text.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace prog2exer1
{
    public class Array3D : java.lang.Object
    {
        [LineNumberTable(new byte[]
        {
        159, 165, 102, 127,
        15
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Array3D(int x, int y, int z)
        {
            // productStock is static, so each construction replaces the storage that every
            // instance and static method shares; all elements start null.
            productStock = (string[][][])ByteCodeHelper.multianewarray(typeof(string[][][]).TypeHandle, new int[] { x, y, z });
        }

        [LineNumberTable(new byte[]
        {
        159, 169, 102, 46,
        166, 106, 105, 134,
        31, 15, 230, 69,
        255, 11, 58, 233,
        72, 234, 55, 233,
        75
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void assign(int id, string[] item, int x)
        {
            // Copies the first 8 entries of item, so item and the field dimension both need at
            // least 8 elements.
            for (int i = 0; i < 8; i++)
            {
                productStock[x][id][i] = item[i];
            }
            // The dump then prints ids 0 to 9 across slices 0 to 4, so the array must be at least
            // 5 by 10 by 8; unset entries print as "null".
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        java.lang.System.@out.print((productStock[j][i][k] ?? "null") + " ");
                    }
                    java.lang.System.@out.println(java.lang.String.valueOf(j) + ":" + i);
                }
                java.lang.System.@out.println();
            }
        }

        [LineNumberTable(new byte[]
        {
        159, 185, 127, 5,
        127, 5, 102, 102,
        238, 69
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void selectedItem(int selectRow, int selectRow2)
        {
            java.lang.System.@out.println("Index 1:" + java.lang.String.valueOf(selectRow));
            java.lang.System.@out.println("Index 2:" + java.lang.String.valueOf(selectRow2));
            // The arguments go in swapped: selectedItem(3, 1) stores firstRow 3 and secondRow 1,
            // and row becomes productStock[1][3], the same array rather than a copy.
            firstRow = selectRow;
            secondRow = selectRow2;
            row = productStock[selectRow2][selectRow];
        }

        [LineNumberTable(new byte[]
        {
        4, 112, 134, 14,
        230, 71
        })]
        public virtual string[] getRow(int selectRow, int x)
        {
            // Sized from the field count of record [0][0], but only 8 fields are copied, so any
            // later ones stay null.
            string[] record = new string[productStock[0][0].Length];
            for (int i = 0; i < 8; i++)
            {
                record[i] = productStock[x][selectRow][i];
            }
            return record;
        }

        [LineNumberTable(new byte[]
        {
        16, 98, 102, 127,
        0, 19, 230, 70
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string totalQuantity(int selectRow)
        {
            int quantity = 0;
            for (int i = 0; i < 5; i++)
            {
                // C# == on strings compares content, so records whose first field is the text
                // "null" are skipped as well as unset ones.
                if (productStock[i][selectRow][0] != null && !(productStock[i][selectRow][0] == "null"))
                {
                    // Field 4 must parse as an integer; for example, values "3" and "4" in slices
                    // 0 and 2 with the rest unset give "7".
                    quantity += Integer.parseInt(productStock[i][selectRow][4]);
                }
            }
            return java.lang.String.valueOf(quantity);
        }

        [LineNumberTable(new byte[]
        {
        26, 98, 102, 109,
        19, 230, 69
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string totalCost(int selectRow)
        {
            int cost = 0;
            for (int i = 0; i < 5; i++)
            {
                // Skips unset records and ones holding the text "null", as totalQuantity does.
                if (productStock[i][selectRow][0] != null && !(productStock[i][selectRow][0] == "null"))
                {
                    // Field 5 of each counted record is added; text that does not parse as an
                    // integer makes Integer.parseInt throw.
                    cost += Integer.parseInt(productStock[i][selectRow][5]);
                }
            }
            return java.lang.String.valueOf(cost);
        }

        [LineNumberTable(new byte[]
        {
        36, 125, 172, 125,
        127, 25
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void orderAdd()
        {
            // Uses the position stored by selectedItem, which is 0,0 if it was never called; for
            // example, a field 7 of "2" becomes "3".
            add = Integer.parseInt(productStock[secondRow][firstRow][7]);
            add++;
            productStock[secondRow][firstRow][7] = java.lang.String.valueOf(add);
            java.lang.System.@out.println("New Order Quantity: " + productStock[secondRow][firstRow][7]);
        }

        [LineNumberTable(new byte[]
        {
        44, 102, 102, 121,
        113, byte.MaxValue, 0, 61,
        230, 70
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string calcOrders()
        {
            // Reset first because totalOrders is a static that persists between calls.
            totalOrders = 0;
            for (int i = 0; i < 5; i++)
            {
                // Printed before the skip check, so skipped records are still shown.
                java.lang.System.@out.println(productStock[i][firstRow][7]);
                if (productStock[i][firstRow][0] != null && !(productStock[i][firstRow][0] == "null"))
                {
                    totalOrders += Integer.parseInt(productStock[i][firstRow][7]);
                }
            }
            return java.lang.String.valueOf(totalOrders);
        }

        [LineNumberTable(new byte[]
        {
        55, 102, 102, 117,
        109, 251, 61, 230,
        70
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string refreshOrders(int y)
        {
            // Same sum as calcOrders, but for the id passed in rather than the stored firstRow.
            totalOrders = 0;
            for (int i = 0; i < 5; i++)
            {
                java.lang.System.@out.println(productStock[i][y][7]);
                if (productStock[i][y][0] != null && !(productStock[i][y][0] == "null"))
                {
                    totalOrders += Integer.parseInt(productStock[i][y][7]);
                }
            }
            return java.lang.String.valueOf(totalOrders);
        }

        public static string[][][] productStock;

        public static string[] row;

        public static int firstRow;

        public static int secondRow;

        public static int add;

        public static int totalOrders;
    }
}
