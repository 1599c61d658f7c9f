namespace WindowsApplication1
{
    // CRC class: the table that crc16 in MKW01.cs reads.
    // It holds the Modbus CRC (reflected polynomial 0xA001) split in two
    // halves: entry j is the low byte of the 16-bit table value for byte j,
    // and entry j + 0x100 is its high byte.
    public class CRC
    {
        // Table of 512 values, filled by FillCRCTable.
        public int[] crc_table = new int[512];

        // Make the table: for each byte value j, eight shifts of the
        // reflected polynomial give the 16-bit table value.
        public void FillCRCTable()
        {
            for (int j = 0; j < 0x100; j++)
            {
                int value = j;
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((value & 0x0001) == 0x0001)
                        value = (value >> 1) ^ 0xA001;
                    else
                        value >>= 1;
                }
                // Low byte in the first half, high byte in the second.
                crc_table[j] = value & 0xFF;
                crc_table[j + 0x100] = value >> 8;
            }
        }
    }
}
