/*
 * Drives the logger over a HID device file through libc open, read, write and poll. usb_connect
 * opens the file and starts a background reader that assembles 65-byte reports into a queue.
 * usb_write_cmd builds and writes one out report, and usb_read_data then waits on that queue for
 * the in report echoing the same command number, so callers pass the same num to both, in that
 * order. HidHandle is the shared open state: 0 means closed, and it is also what ends the reader
 * loop. The explicit-layout structs overlay named fields on the raw configuration block and in
 * report.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace datalogger
{
    /// <summary>
    /// The logger's HID transport. The logger is a HID device file (/dev/hidrawN on Linux, the
    /// path comes from the command line) that exchanges 65-byte reports.
    /// Out report: [0] 0, [1] cmd, [2] expand_id, [3..6] addr, [7..8] len, [9..12] command number,
    /// [13..62] data. In report: [1] cmd and [9..12] command number echoed, the other bytes are the
    /// fields of s_hid_read below. Multi-byte values are little-endian.
    /// </summary>
    public static unsafe class usb_class
    {
        /// <summary>
        /// Eight bytes long, which is why alarm1 to alarm4 sit 8 bytes apart from offset 48.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct struct_alarm
        {
            [FieldOffset(0)] public byte alarm_type;
            [FieldOffset(1)] public byte alarm_mode;
            [FieldOffset(2)] public ushort alarm_temp;
            [FieldOffset(4)] public uint alarm_delay_sec;
        }

        /// <summary>
        /// Six bytes, filling offsets 32 to 37 of the configuration block before lan at 38.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct struct_time
        {
            [FieldOffset(0)] public byte year;
            [FieldOffset(1)] public byte month;
            [FieldOffset(2)] public byte day;
            [FieldOffset(3)] public byte hour;
            [FieldOffset(4)] public byte min;
            [FieldOffset(5)] public byte sec;
        }

        // The 192-byte configuration block, sent with cmd 0x10 and expand_id 0.
        [StructLayout(LayoutKind.Explicit)]
        public struct struct_hid_config
        {
            /// <summary>
            /// buf overlays the whole struct, so setting a field changes the bytes that
            /// button_write_Click copies out of buf.
            /// </summary>
            [FieldOffset(0)] public fixed byte buf[192];
            [FieldOffset(0)] public byte head;
            [FieldOffset(1)] public fixed byte device_id[9];
            [FieldOffset(10)] public fixed byte eto_msg[2];
            [FieldOffset(12)] public ushort wakeup_interval_sec;
            [FieldOffset(14)] public ushort record_multi;
            [FieldOffset(16)] public uint record_cycle_sec;
            [FieldOffset(20)] public ushort start_delay_multi;
            [FieldOffset(22)] public ushort record_points;
            [FieldOffset(24)] public fixed byte time_zone[8];
            [FieldOffset(32)] public struct_time s_time_set;
            [FieldOffset(38)] public byte lan;
            [FieldOffset(39)] public byte start_type;
            [FieldOffset(40)] public byte manual_stop_disable;
            [FieldOffset(41)] public byte usb_stop_disable;
            [FieldOffset(42)] public byte restart_enable;
            [FieldOffset(43)] public byte temp_type;
            [FieldOffset(44)] public byte csv_symbol;
            [FieldOffset(45)] public byte display_alwaysOn;
            [FieldOffset(48)] public struct_alarm alarm1;
            [FieldOffset(56)] public struct_alarm alarm2;
            [FieldOffset(64)] public struct_alarm alarm3;
            [FieldOffset(72)] public struct_alarm alarm4;
            [FieldOffset(80)] public byte password_len;
            [FieldOffset(81)] public fixed byte a_password[8];
            [FieldOffset(89)] public byte adjust_enable;
            [FieldOffset(90)] public short temp_adjust;
            [FieldOffset(92)] public short hum_adjust;
            [FieldOffset(94)] public byte pdf_firstEnable;
            [FieldOffset(96)] public ushort msg_len;
            [FieldOffset(98)] public byte company_deviceTypeLen;
            [FieldOffset(99)] public byte company_nameLen;
            [FieldOffset(100)] public byte company_urlLen;
            [FieldOffset(101)] public byte company_headLen;
            /// <summary>
            /// Byte count of zhengShu_buf that button_write_Click sends as the last part.
            /// </summary>
            [FieldOffset(104)] public uint zs_bytes;
        }

        // The logger's answer to a command; the status fields are filled by cmd 0x10, expand_id 0x13.
        [StructLayout(LayoutKind.Explicit)]
        public struct struct_hid_read
        {
            /// <summary>
            /// Covers the whole 65-byte in report including byte 0, so fields use report offsets;
            /// s_rtc fills 3 to 8, just before the echoed command number at 9 to 12.
            /// </summary>
            [FieldOffset(0)] public fixed byte buf[65];
            [FieldOffset(2)] public byte error_code;
            [FieldOffset(3)] public struct_time s_rtc;
            [FieldOffset(13)] public fixed byte serial_number[9];
            [FieldOffset(22)] public byte rtd_type;
            [FieldOffset(23)] public byte rtd_error_code;
            [FieldOffset(24)] public byte crystal;
            [FieldOffset(25)] public byte light_state;
            [FieldOffset(26)] public ushort light_data;
            [FieldOffset(28)] public byte flash;
            [FieldOffset(29)] public ushort temp;
            [FieldOffset(31)] public short hum;
            [FieldOffset(33)] public short temp_adjust;
            [FieldOffset(35)] public short hum_adjust;
            [FieldOffset(37)] public ushort vol;
            [FieldOffset(39)] public byte version;
            [FieldOffset(40)] public byte mcu_soft_version;
            [FieldOffset(41)] public byte error;
            [FieldOffset(42)] public byte factory_year;
            [FieldOffset(43)] public byte factory_month;
            [FieldOffset(44)] public byte factory_day;
            [FieldOffset(45)] public byte battery_model;
            [FieldOffset(46)] public byte pdf_is_ok;
        }

        /// <summary>
        /// Single shared instances that the form and the transport both read and write.
        /// </summary>
        public static struct_hid_config s_hid_config;
        public static struct_hid_read s_hid_read;

        public static string device_path = "/dev/hidraw0";
        /// <summary>
        /// open results of 0 or below are never stored, so 0 always means no logger is open.
        /// </summary>
        public static int HidHandle = 0;
        /// <summary>
        /// Also the monitor object: the reader pulses it and usb_read_data waits on it.
        /// </summary>
        static readonly Queue<byte[]> reports = new Queue<byte[]>();

        /// <summary>
        /// Mirrors the C pollfd layout: an int descriptor followed by two shorts.
        /// </summary>
        struct pollfd
        {
            public int fd;
            public short events;
            public short revents;
        }
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        /// <summary>
        /// IntPtr stands for the C size types; SetLastError lets Marshal.GetLastWin32Error return
        /// errno after a failed call.
        /// </summary>
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int poll(ref pollfd fds, uint nfds, int timeout);

        /// <summary>
        /// Opens the logger when none is open, and starts the reader that queues its reports.
        /// </summary>
        public static void usb_connect()
        {
            if (HidHandle != 0)
            {
                return;
            }
            int fd = open(device_path, 2 | 0x100);   // O_RDWR | O_NOCTTY
            // open returns -1 on failure; a descriptor of 0 is refused as well because 0 marks the
            // closed state.
            if (fd <= 0)
            {
                return;
            }
            // Stale reports from an earlier connection are dropped before the new handle becomes
            // visible.
            lock (reports) reports.Clear();
            HidHandle = fd;
            // The thread is bound to this descriptor and is a background thread, so it never keeps
            // the process alive.
            new Thread(() => reader(fd)) { IsBackground = true }.Start();
        }

        public static void Dispose()
        {
            int fd = HidHandle;
            // HidHandle is cleared before close so the reader loop and usb_read_data see the
            // closed state.
            HidHandle = 0;
            if (fd != 0)
            {
                close(fd);
            }
        }

        // Collects whole 65-byte reports; a read error or hang-up closes the logger.
        static void reader(int fd)
        {
            byte[] report = new byte[65];
            byte[] chunk = new byte[65];
            // Counts the bytes of report filled so far, from 0 to 65.
            int have = 0;
            pollfd p = new pollfd { fd = fd, events = 1 };
            // The loop ends once Dispose clears the handle or a newer connection replaces it.
            while (HidHandle == fd)
            {
                // The 200 ms timeout makes the loop recheck HidHandle at least that often; events
                // 1 asks for readable data.
                int n = poll(ref p, 1, 200);
                if (n > 0)
                {
                    // Asks only for the bytes still missing, so with 40 already held at most 25
                    // are read and a report never overruns.
                    n = (int)read(fd, chunk, (IntPtr)(65 - have));
                }
                // Error 4 is an interrupted call and is simply retried.
                if (n < 0 && Marshal.GetLastWin32Error() == 4)   // EINTR
                {
                    continue;
                }
                // A zero read after poll reported an event means hang-up and closes the logger; a
                // zero from a poll timeout has revents 0 and just copies nothing.
                if (n < 0 || (n == 0 && p.revents != 0))
                {
                    // Only closes if the handle is still this reader's, so a newer connection is
                    // left open.
                    if (HidHandle == fd) Dispose();
                    return;
                }
                Array.Copy(chunk, 0, report, have, n);
                have += n;
                if (have == 65)
                {
                    lock (reports)
                    {
                        reports.Enqueue(report);
                        Monitor.PulseAll(reports);
                    }
                    // The queued array now belongs to the consumer, so a fresh one collects the
                    // next report.
                    report = new byte[65];
                    have = 0;
                }
            }
        }

        /// <summary>
        /// Sends one out report. num is the command number, increased before it is sent.
        /// </summary>
        public static bool usb_write_cmd(byte cmd, byte expand_id, uint addr, ushort len, byte[] data, ref uint num)
        {
            if (HidHandle == 0)
            {
                return false;
            }
            // Incremented first, so the caller's variable equals the number in the report: num 7
            // sends 8 and leaves num at 8 for usb_read_data.
            num++;
            byte[] report = new byte[65];
            report[1] = cmd;
            report[2] = expand_id;
            BitConverter.GetBytes(addr).CopyTo(report, 3);
            BitConverter.GetBytes(len).CopyTo(report, 7);
            BitConverter.GetBytes(num).CopyTo(report, 9);
            // Only bytes 13 to 62 carry data, so at most 50 bytes are copied; len is still written
            // whole at 7 to 8, e.g. 192 while only 50 bytes travel.
            Array.Copy(data, 0, report, 13, Math.Min((int)len, 50));
            // A late answer to an earlier command must not be taken for this one's.
            lock (reports) reports.Clear();
            // Succeeds only when all 65 bytes were written in one call.
            return (int)write(HidHandle, report, (IntPtr)65) == 65;
        }

        /// <summary>
        /// Waits up to timeout_ms for the in report that carries command number num.
        /// </summary>
        public static bool usb_read_data(byte[] rx, int len, ref uint num, int timeout_ms)
        {
            // One absolute deadline, so repeated waits together never exceed timeout_ms.
            DateTime end = DateTime.Now.AddMilliseconds(timeout_ms);
            lock (reports)
            {
                // Gives up with false as soon as the logger is closed.
                while (HidHandle != 0)
                {
                    // Reports with another command number are dequeued and dropped.
                    while (reports.Count > 0)
                    {
                        byte[] report = reports.Dequeue();
                        if (BitConverter.ToUInt32(report, 9) == num)
                        {
                            // Copies the whole report from byte 0, capped at 65 bytes.
                            Array.Copy(report, rx, Math.Min(len, 65));
                            return true;
                        }
                    }
                    // For example timeout 500 with 320 ms gone leaves a 180 ms wait.
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                    {
                        return false;
                    }
                    // Wait releases the lock so the reader can enqueue; it returns on PulseAll or
                    // when the time is up.
                    Monitor.Wait(reports, left);
                }
            }
            return false;
        }
    }
}
