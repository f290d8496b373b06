/*
 * Builds a one-page encrypted validation certificate PDF in memory from the form's barcode, date
 * and environment fields, and sends byte buffers to the device over USB HID in 50-byte packets.
 * zhengShu_pdf checks the inputs only when the write checkbox is ticked. It draws every element at
 * absolute coordinates and leaves the finished bytes in zhengShu_buf, with their length in
 * usb_class.s_hid_config.zs_bytes. write_data_to_device takes any byte buffer and writes it packet
 * by packet to consecutive device addresses, waiting for a reply after each packet. Both methods
 * report problems through message boxes and return 0, or 1 on success.
 */
using System;
using System.IO;
using System.Windows.Forms;


using iTextSharp.text;
using iTextSharp.text.pdf;


namespace datalogger {
	/// <summary>主要处理表格的功能的实现</summary>
	public partial class main_form : System.Windows.Forms.Form {

		/// <summary>
		/// Returns 1 once zhengShu_buf holds a PDF of at most 384 KiB. Any validation failure,
		/// missing image or oversize result shows a message and returns 0.
		/// </summary>
		public int zhengShu_pdf() {
			int i;
			string str;
			string str_interval, str_interval1;
			int intLength;
            byte month, day;
            ushort year;
            double zhengshu_tem_dout;
            double zhengshu_hum_dout;

			serialNo = textBox_barcode.Text;                                            //制作证书  产品条码
			// Both branches read characters up to index 8, so the barcode needs at least nine
			// characters or Substring throws.
			if (HW_device_type == "EAH") {
			    certNO = "EAH" + serialNo.Substring(3, 6);                            //制作证书  证书编号
			} else {
				certNO = "SU" + serialNo.Substring(2, 7);                            //制作证书  证书编号
			}

			if (checkBox_zhengShu_write.Checked) {
				try {
					// Pass 0 checks the calibration date and pass 1 checks the validity date, both
					// with the same DD/MM/YYYY rule.
					for (i = 0; i < 2; i++) {
						if (i == 0) str = textBox_jiaozhun_date.Text;
						else str = textBox_youxiao_date.Text;

						// Fixed positions: "05/03/2024" gives day 5, separator "/", month 3,
						// separator "/", year 2024.
						day = Convert.ToByte(str.Substring(0, 2));
						str_interval = str.Substring(2, 1);

						month = Convert.ToByte(str.Substring(3, 2));
						str_interval1 = str.Substring(5, 1);

						year = Convert.ToUInt16(str.Substring(6, 4));

						intLength = str.Length;
						// The substrings run before this length test, so a string shorter than ten
						// characters throws and lands in the catch below. A longer one fails here.
						// Accepted years are 2023 through 2099.
						if ((intLength != 10) | (day <= 0) | (day >= 32) | ((str_interval != "/")) |
							(month <= 0) | (month >= 13) | ((str_interval1 != "/")) |
							(year <= 2022) | (year >= 2100)) { // PC端时间校准             
							MessageBox.Show("校准时间不对!");
							return 0;
						}
					}
					// The length must be exactly 4 characters, so "25.0" passes but "25" or
					// "25.00" is rejected even though the value is in range.
					intLength = textBox_jiaozhun_temp.Text.Length;
					int intLength1 = textBox_jiaozhun_hum.Text.Length;
					zhengshu_tem_dout = Convert.ToDouble(textBox_jiaozhun_temp.Text);
					zhengshu_hum_dout = Convert.ToDouble(textBox_jiaozhun_hum.Text);
					if ((zhengshu_tem_dout > 30.0) | (zhengshu_tem_dout < 23.0) | (zhengshu_hum_dout > 55.0) | (zhengshu_hum_dout < 30.0) |
						(intLength != 4) | (intLength1 != 4)) {
						MessageBox.Show("校准温度或湿度不对!");
						return 0;
					}
				}
				catch {
					// Reached when a date part or a temperature or humidity value is not a number,
					// or a date string is too short for the substrings.
					MessageBox.Show("校准时间或温湿度不对!");
					return 0;
				}
			}

            // These copies happen whether or not validation ran, so an unticked checkbox prints
            // the text boxes unchecked.
            certDate = textBox_jiaozhun_date.Text;//修正 校准日期
			certValiDate = textBox_youxiao_date.Text;//修正 校准有效
			temp = textBox_jiaozhun_temp.Text;                      //修正 环境温度
			humidity = textBox_jiaozhun_hum.Text;                    //修正 环境湿度

			// Sizes are in PDF points with the origin at the bottom-left, so larger y values sit
			// higher on the page.
			Rectangle pagesize = new Rectangle(0, 0, 596.0f, 842.0f);
			iTextSharp.text.Document doc = new iTextSharp.text.Document(pagesize);

			// Both images are looked up in the process's current working directory, not next to
			// the executable.
			string path = System.IO.Directory.GetCurrentDirectory() + "\\inspector_sign.png";
			string path1 = System.IO.Directory.GetCurrentDirectory() + "\\zhang.png";
			BaseFont bfbz_type = BaseFont.CreateFont("Times-Roman", BaseFont.CP1252, BaseFont.EMBEDDED);
			BaseFont jdz_txt_title = BaseFont.CreateFont("Times-Roman", BaseFont.CP1252, BaseFont.EMBEDDED);
			MemoryStream filestream = new MemoryStream();
			PdfWriter pdfWriter = PdfWriter.GetInstance(doc, filestream);//内存流
			// iText only accepts encryption before doc.Open. With no user password the file opens
			// freely, while only printing and copying are permitted.
			pdfWriter.SetEncryption(true, null, "<pdf-owner-password>", PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);////////加密PDF文档

			doc.Open();

			PdfContentByte cb = pdfWriter.DirectContent;
			//塗三個灰底色長方形，使用iText包內建的Rectangle類別產生長方形，大致輪廓如下
			Rectangle rect1 = new Rectangle(84, 309, 504, 326);
			Rectangle rect2 = new Rectangle(84, 371, 504, 389);
			Rectangle rect3 = new Rectangle(84, 599, 504, 616);
			rect1.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);    //顏色
			rect2.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);    //顏色
			rect3.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);    //顏色
			// The three grey bands sit behind the headings drawn later at y 601, 374 and 311:
			// "REFERENCE INSTRUMENTS", "Environment Conditions" and "Validation Information".
			cb.Rectangle(rect1);
			cb.Rectangle(rect2);
			cb.Rectangle(rect3);
			cb.Stroke();

			// ShowText calls are only valid between BeginText and EndText, and SetTextMatrix(x, y)
			// sets each string's baseline start.
			cb.BeginText();//內容寫入
			cb.SetFontAndSize(jdz_txt_title, 18);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			cb.SetTextMatrix(85, 805);
			cb.ShowText("Brarilor sagl");

			cb.SetFontAndSize(bfbz_type, 14);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			cb.SetTextMatrix(396, 805);
			cb.ShowText("www. brarilor.example");

			cb.SetFontAndSize(bfbz_type, 22);
			cb.SetColorFill(new iTextSharp.text.BaseColor(60, 153, 48));
			cb.SetTextMatrix(91, 771);
			cb.ShowText("Manufacturer’s Validation Certificate");

			cb.SetFontAndSize(bfbz_type, 13);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			// Labels use x 85 and their values use x 297, with rows stepping down 16 points from y
			// 751 to 671.
			cb.SetTextMatrix(85, 751);
			cb.ShowText("Certificate No.");
			cb.SetTextMatrix(85, 735);
			cb.ShowText("Certificate Date (DD/MM/YYYY) ");
			cb.SetTextMatrix(85, 719);
			cb.ShowText("Certificate Validity (DD/MM/YYYY)");
			cb.SetTextMatrix(85, 703);
			cb.ShowText("Product");
			cb.SetTextMatrix(85, 687);
			cb.ShowText("Serial number");
			cb.SetTextMatrix(85, 671);
			cb.ShowText("Quantity");

			cb.SetTextMatrix(297, 751);
			cb.ShowText(certNO);
			cb.SetTextMatrix(297, 735);
			cb.ShowText(certDate);
			cb.SetTextMatrix(297, 719);
			cb.ShowText(certValiDate);
			cb.SetTextMatrix(297, 703);
			cb.ShowText(product);
			cb.SetTextMatrix(297, 687);
			cb.ShowText(serialNo);
			cb.SetTextMatrix(297, 671);
			cb.ShowText(quantity);

			cb.SetFontAndSize(bfbz_type, 12);
			cb.SetTextMatrix(85, 643);
			cb.ShowText("Brarilor sagl certifies that the product mentioned hereafter have been thoroughly");
			cb.SetTextMatrix(85, 626);
			cb.ShowText("tested,validated and met performance accuracy specifications.");

			cb.SetFontAndSize(jdz_txt_title, 19);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			cb.SetTextMatrix(85, 601);
			cb.ShowText("REFERENCE INSTRUMENTS:");

			cb.SetFontAndSize(bfbz_type, 12);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			cb.SetTextMatrix(85, 493);
			cb.ShowText("We certifies that the instrumentation listed above has been manufactured and tested for");
			cb.SetTextMatrix(85, 477);
			cb.ShowText("calibration accuracy to meet the published specifications of JJF 1366-2012\u00A0 " + '"' + "Calibration");
			cb.SetTextMatrix(85, 461);
			cb.ShowText("Specification of Temperature Data Acquisition Instruments" + '"' + ".Standards of measurement");
			cb.SetTextMatrix(85, 445);
			cb.ShowText("used in the Calibration can be traceable to CNAS (China National Accreditation Service");
			cb.SetTextMatrix(85, 429);
			cb.ShowText("for Conformity Assessment) and NIST (National Institute of Standards and Technology) ");
			cb.SetTextMatrix(85, 413);
			cb.ShowText("according to Multi-Recognition Agreement.");

			cb.SetFontAndSize(jdz_txt_title, 19);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			cb.SetTextMatrix(85, 374);
			cb.ShowText("Environment Conditions");
			cb.SetTextMatrix(85, 311);
			cb.ShowText("Validation Information ");

			cb.SetFontAndSize(bfbz_type, 15);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			cb.SetTextMatrix(85, 351);
			cb.ShowText("Environment temperature:" + temp + "°C");
			cb.SetTextMatrix(85, 334);
			cb.ShowText("Environment relative humidity:" + humidity + "%RH");
			cb.SetTextMatrix(85, 56);
			cb.ShowText("Inspector:");
			cb.EndText();
			// If either image is missing, the document and writer are closed before returning 0,
			// and zhengShu_buf keeps whatever it held before.
			if (File.Exists(path))
			{
				iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(path);
				logo.ScalePercent(50f);      //縮放, 這裡是把圖片大小FIT成固定大小
				logo.SetAbsolutePosition(120, 20); //根據 x(橫座標),y(縦座標) 來坐位置.
				pdfWriter.DirectContent.AddImage(logo);
			}
			else
			{
                doc.Close();
                pdfWriter.Close();
				MessageBox.Show("签字文件不存在!");
				return 0;
			}
			if (File.Exists(path1))
			{
				iTextSharp.text.Image logo1 = iTextSharp.text.Image.GetInstance(path1);
				logo1.ScalePercent(90f);      //縮放, 這裡是把圖片大小FIT成固定大小
				logo1.SetAbsolutePosition(280, 15); //根據 x(橫座標),y(縦座標) 來坐位置.
				pdfWriter.DirectContent.AddImage(logo1);
			}
			else
			{
                doc.Close();
                pdfWriter.Close();
				MessageBox.Show("鉴定章文件不存在!");
				return 0;
			}
			//添加表格線
			cb.SetLineWidth(0.1f);
			// Vertical lines at x 82, 206, 305, 405 and 504 give four columns. Horizontal lines at
			// y 533, 553, 573 and 593 give three 20-point rows: a header and two instrument rows.
			cb.MoveTo(82, 533);
			cb.LineTo(82, 593);//垂直
			cb.MoveTo(206, 533);
			cb.LineTo(206, 593);//垂直 
			cb.MoveTo(305, 533);
			cb.LineTo(305, 593);//垂直
			cb.MoveTo(405, 533);
			cb.LineTo(405, 593);//垂直
			cb.MoveTo(82, 533);
			cb.LineTo(504, 533);//横向
			cb.MoveTo(82, 533);
			cb.LineTo(504, 533);//横向
			cb.MoveTo(82, 553);
			cb.LineTo(504, 553);//横向
			cb.MoveTo(82, 573);
			cb.LineTo(504, 573);//横向
			cb.MoveTo(504, 533);
			cb.LineTo(504, 593);//垂直
			cb.MoveTo(82, 593);
			cb.LineTo(504, 593);//横向  
			cb.Stroke();//添加表格线结束

			//添加表格内容
			cb.BeginText();//内容写入
			cb.SetFontAndSize(bfbz_type, 12);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			// Header baselines at y 578 fall inside the top row (573–593). The instrument rows use
			// 558 and 538.
			cb.SetTextMatrix(128, 578);
			cb.ShowText("Device");
			cb.SetTextMatrix(238, 578);
			cb.ShowText("Model");
			cb.SetTextMatrix(308, 578);
			cb.ShowText("Accuracy/Volatility");
			cb.SetTextMatrix(445, 578);
			cb.ShowText("SN");

			cb.SetFontAndSize(bfbz_type, 11);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			cb.SetTextMatrix(88, 558);
			cb.ShowText("Thermostatic waterbath");
			cb.SetTextMatrix(232, 558);
			cb.ShowText("RTS-3010");
			cb.SetTextMatrix(338, 558);
			cb.ShowText("≤0.01°C");
			cb.SetTextMatrix(431, 558);
			cb.ShowText("19607220");
			cb.SetTextMatrix(93, 538);
			cb.ShowText("Thermometer Readout");
			cb.SetTextMatrix(226, 538);
			cb.ShowText("Fluke 1552A");
			cb.SetTextMatrix(325, 538);
			cb.ShowText("0.01°C~0.05°C");
			cb.SetTextMatrix(431, 538);
			cb.ShowText("5205004");
			cb.EndText();

			////添加数值验证表格
			cb.SetLineWidth(0.5f);
			// Outlines the validation table from x 85 to 504 and y 79 to 300.
			cb.MoveTo(85, 79);
			cb.LineTo(85, 300);//垂直
			cb.MoveTo(85, 79);
			cb.LineTo(504, 79);//横向
			cb.MoveTo(504, 79);
			cb.LineTo(504, 300);//垂直
			cb.MoveTo(504, 300);
			cb.LineTo(85, 300);//横向     
			cb.Stroke();

			cb.BeginText();//内容写入
			cb.SetFontAndSize(jdz_txt_title, 19);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 0, 0));
			cb.SetTextMatrix(110, 278);
			cb.ShowText("Validation Points");
			cb.SetTextMatrix(283, 278);
			cb.ShowText("Tolerance");
			cb.SetTextMatrix(402, 278);
			cb.ShowText("Pass/Fail");

			cb.SetFontAndSize(bfbz_type, 17);
			cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
			cb.SetFontAndSize(bfbz_type, 19);
			// Six rows step down 32 points from y 249 to 89. Points, tolerance and "Pass" are
			// constant strings, not values read from the device.
			cb.SetTextMatrix(153, 249);
			cb.ShowText("+50°C");
			cb.SetTextMatrix(289, 249);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 249);
			cb.ShowText("Pass");
			cb.SetTextMatrix(153, 217);
			cb.ShowText("+20°C");
			cb.SetTextMatrix(289, 217);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 217);
			cb.ShowText("Pass");
			cb.SetTextMatrix(153, 185);
			cb.ShowText("+5°C");
			cb.SetTextMatrix(289, 185);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 185);
			cb.ShowText("Pass");
			cb.SetTextMatrix(153, 153);
			cb.ShowText("0°C");
			cb.SetTextMatrix(289, 153);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 153);
			cb.ShowText("Pass");
			cb.SetTextMatrix(153, 121);
			cb.ShowText("-5°C");
			cb.SetTextMatrix(289, 121);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 121);
			cb.ShowText("Pass");
			cb.SetTextMatrix(153, 89);
			cb.ShowText("-20°C");
			cb.SetTextMatrix(289, 89);
			cb.ShowText("±0.3°C");
			cb.SetTextMatrix(410, 89);
			cb.ShowText("Pass");
			cb.EndText();
			// The PDF is only complete after closing. MemoryStream.ToArray still returns the bytes
			// even after the stream has been closed.
			doc.Close();//文件关闭
			pdfWriter.Close();

			//////将内存流filestream转化为byte[]
			zhengShu_buf = filestream.ToArray();
			filestream.Close();
			// zs_bytes is set before the size check so the device-side length matches the buffer
			// when the check passes.
			usb_class.s_hid_config.zs_bytes = (uint)zhengShu_buf.Length;
			// The limit is 12 × 1024 × 32 = 393216 bytes. On overflow zs_bytes is reset to 0, but
			// zhengShu_buf still holds the oversized PDF.
			if (usb_class.s_hid_config.zs_bytes > (12 * 1024 * 32)) {   //检查超出12*32K=384K
				usb_class.s_hid_config.zs_bytes = 0;
				MessageBox.Show("文件太大，超出384 * (1024)字节了!");
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Sends the first left_len_fp bytes of buf_fp starting at device address addr_fp. buf_fp
		/// must hold at least that many bytes. It returns 1 only if every packet is written,
		/// answered and carries a zero error code, and needs unsafe for the fixed copy into
		/// s_hid_read.buf.
		/// </summary>
		public unsafe int write_data_to_device(byte cmd, byte[] buf_fp, uint left_len_fp, uint addr_fp, byte expand_id) {
			int i, j;
			int buf_counter = 0;
			ushort device_send_len, send_temp_len;
			bool b_res = false;
			UInt32 send_cmd_num = 0;
			int pack_num = 0;
			byte[] tx_buf = new byte[65];
			byte[] rx_buf = new byte[65];

			if (left_len_fp > 0) {
				// Example: 120 bytes gives pack_num 2 and send_temp_len 20. Packets go to addr,
				// addr+50, then a 20-byte tail at addr+100.
				pack_num = (int)(left_len_fp / 50);//能够发送的大大包数量,50
				device_send_len = 50; //通讯方式固定
				if (left_len_fp % 50 == 0) send_temp_len = 0;
				else send_temp_len = (ushort)(left_len_fp % 50);

				for (i = 0; i < pack_num; i++) {
					for (j = 0; j < 50; j++) {
						buf_counter = j + i * 50;
						tx_buf[j] = buf_fp[buf_counter];
					}
					// For cmd 1, expand_id becomes 1 on the final packet only. That is the last
					// full packet when the length divides by 50, otherwise the tail.
					if ((cmd == 1) & (send_temp_len == 0) & ((i + 1) == pack_num)) {
						expand_id = 1; //标志下取后续数据
					}
					b_res = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, device_send_len, tx_buf, ref send_cmd_num);
					// The address advances by the packet size so the next packet lands directly
					// after this one.
					addr_fp += device_send_len;
					if (b_res == true) {
						// For cmd 16 with expand_id 0, full packets wait up to 15000 and the tail
						// up to 3000; other commands wait 2000 and 500.
						if ((cmd == 16) & (expand_id == 0)) {
							b_res = usb_class.usb_read_data(rx_buf, 65, ref send_cmd_num, 15000);
						} else {
							b_res = usb_class.usb_read_data(rx_buf, 65, ref send_cmd_num, 2000);
						}

						if (b_res == true) {
							// Clearing error_code before copying the reply means any nonzero value
							// checked next came from this reply, not an earlier one.
							usb_class.s_hid_read.error_code = 0;
							fixed (byte* b_64 = usb_class.s_hid_read.buf) {
								for (j = 0; j < 65; j++) {
									b_64[j] = rx_buf[j];
								}
							}

							if (usb_class.s_hid_read.error_code != 0) {
								msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), error_str[worldwide_index], sure_str[worldwide_index]);
								return 0;
							}
						} else {
							// A read failure for cmd 32 returns 0 without a message box. Every
							// other command shows one.
							if (cmd != 32)
								msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
							return 0;
						}
					} else {
						msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
						return 0;
					}
				}

				// The tail reuses tx_buf. Bytes past send_temp_len keep the previous packet's
				// data, but only device_send_len bytes are declared.
				if (send_temp_len != 0) {
					for (j = 0; j < send_temp_len; j++) {
						buf_counter = j + pack_num * 50;
						tx_buf[j] = buf_fp[buf_counter];
					}
					device_send_len = send_temp_len;
					if (cmd == 1) {
						expand_id = 1; //标志下取后续数据
					}
					b_res = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, device_send_len, tx_buf, ref send_cmd_num);
					if (b_res == true) {
						if ((cmd == 16) & (expand_id == 0)) {
							b_res = usb_class.usb_read_data(rx_buf, 65, ref send_cmd_num, 3000);
						} else {
							// 500 ms wait for the tail reply.
							b_res = usb_class.usb_read_data(rx_buf, 65, ref send_cmd_num, 500);
						}

						if (b_res == true) {
							usb_class.s_hid_read.error_code = 0;
							fixed (byte* b_64 = usb_class.s_hid_read.buf) {
								for (j = 0; j < 65; j++) {
									b_64[j] = rx_buf[j];
								}
							}
							if (usb_class.s_hid_read.error_code != 0) {
								msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), error_str[worldwide_index], sure_str[worldwide_index]);
								return 0;
							}
						} else {
							if (cmd != 32)
								msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
							return 0;
						}
					} else {
						msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
						return 0;
					}
				}
			} else {
				// A zero length sends nothing and counts as failure.
				return 0;
			}
			return 1;
		}//结束

	}//总类main_form结束
}//结束
