/*
 * Drives a test window for two gates, one for entrance and one for exit. Each group's buttons send
 * door commands through one COMDll.COMLinkClass instance, using AddrIn or AddrOut plus the serial
 * number typed in that group. The port must be opened first, because OpenCom is what sets AddrIn
 * to 1 and AddrOut to 2; until then both are 0. Both read buttons share ReadCards, which checks
 * status, then pulls records one index at a time into the group's card box.
 */
using System;
using System.Windows.Forms;


namespace 道栅测试
{
    public partial class frm测试 : Form
    {
        /// <summary>
        /// Created in the constructor and shared by every handler below.
        /// </summary>
        COMDll.COMLinkClass linkClass = null;

        /// <summary>
        /// Both stay 0 until a call to OpenCom gets past linkClass.OpenCOM without an exception.
        /// They are then set even when OpenCOM returned false.
        /// </summary>
        public int AddrIn;
        public int AddrOut;
        public System.IO.Ports.SerialPort com = new System.IO.Ports.SerialPort();

        public frm测试()
        {
            InitializeComponent();
            linkClass = new COMDll.COMLinkClass();
        }

        private void frm测试_Load(object sender, EventArgs e)
        {
        }

        private void btnOpenCOM_Click(object sender, EventArgs e)
        {
            if (OpenCom(txt端口.Text))
            {
                lbl打开状态.Text = "打开成功";
            }
            else
            {
                lbl打开状态.Text = "打开失败";
            }
        }
        /// <summary>
        /// Returns what linkClass.OpenCOM reports at 9600 baud. Any exception is swallowed and
        /// yields false, and then AddrIn and AddrOut keep their previous values.
        /// </summary>
        bool OpenCom(string strComName)
        {
            bool b = false;
            try
            {
                b = linkClass.OpenCOM(1, strComName, 9600);//窗口句柄不能为0，我传的1
                AddrIn = 1;
                AddrOut = 2;
            }
            catch
            {
            }
            return b;
        }
        /// <summary>
        /// The entrance open, close and hold-open handlers share this shape: AddrIn and the serial
        /// parsed from the entrance box. A non-numeric serial throws FormatException, which reaches
        /// the same message box as link errors.
        /// </summary>
        private void btn进门开门_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.OpenDoor(0, AddrIn, int.Parse(txt进门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn进门关门_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.CloseDoor(0, AddrIn, int.Parse(txt进门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn进门常开_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.OpenDoorLong(0, AddrIn, int.Parse(txt进门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn进门读卡_Click(object sender, EventArgs e)
        {
            ReadCards(AddrIn, txt进门序列号, txt进门卡号);
        }

        /// <summary>
        /// Addr picks the gate, txt序列号 supplies the serial and txt卡号 receives the card numbers. If
        /// the status call throws, the method returns before the card box is cleared, so the
        /// earlier output stays.
        /// </summary>
        void ReadCards(int Addr, TextBox txt序列号, TextBox txt卡号)
        {
            int iter = 0; //取记录次数，也是卡号的字节数
            int cardNo = 0;//卡号
            byte openZD = 0;//同时打开的进门号
            byte openWG = 0;//同时打开的出门号
            byte openRD = 0;//同时打开的反潜门号
            byte openFD = 0;//同时打开的反潜门号
            byte openEx = 0;
            bool Datavalid = true;
            bool exists = false;
            bool valid = false;
            // Records are read only if this status call reports Datavalid; its result is not used.
            try
            {
                linkClass.GetStatus(0, Addr, int.Parse(txt序列号.Text), ref openZD, ref openWG, ref openRD, ref openFD, ref Datavalid, ref exists, ref valid);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                return;
            }




            // LogIdex is the record index requested next, starting at 1. curIndex is the index the
            // gate reports back.
            byte LogIdex = 1;
            byte curIndex = 0;
            byte dtype = 0;
            byte dremark = 0;
            bool next = true;
            txt卡号.Text = "";
            // If GetStatus leaves Datavalid false, the box stays empty and no record is requested.
            if (Datavalid)
            {
                try
                {
                    while (next)
                    {
                        if (linkClass.GetCardEvent2(Addr, int.Parse(txt序列号.Text), LogIdex, ref curIndex, ref cardNo, ref dtype, ref dremark, ref next, ref iter, ref openZD, ref openWG, ref openRD, ref openFD, ref openEx))//取记录，curreindex是索引
                        {
                            // && binds tighter than ||, so a record is accepted on the first
                            // request when it comes back as index 1, or whenever the reported
                            // index is one below the request. Example: ask 1 and get 1, accept,
                            // ask 2; get 1, accept, ask 3; get 2, accept. Any other reply, or a
                            // false return, ends the loop without the index-0 call.
                            if (LogIdex == curIndex && LogIdex == 1 || LogIdex == curIndex + 1)
                            {
                                LogIdex++;
                                // Each card number goes in front, so the newest read shows first:
                                // reading 11 then 22 leaves "22 11 ".
                                txt卡号.Text = cardNo.ToString() + " " + txt卡号.Text;
                                // LogIdex is a byte. Stopping once it passes 254 caps a run at 254
                                // accepted records and keeps the increment from wrapping 255 to 0.
                                if (LogIdex > 254 || !next)
                                {
                                    // A final call with index 0 is made before leaving, so the
                                    // gate drops the records read; its result is ignored.
                                    linkClass.GetCardEvent2(Addr, int.Parse(txt序列号.Text), 0, ref curIndex, ref cardNo, ref dtype, ref dremark, ref next, ref iter, ref openZD, ref openWG, ref openRD, ref openFD, ref openEx);
                                    break;
                                }
                            }
                            else
                                break;
                        }
                        else
                            break;
                    }
                }

                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
            }
        }



        /// <summary>
        /// The IsOpen check keeps Close from running on a port that is not open.
        /// </summary>
        private void frm测试_FormClosed(object sender, FormClosedEventArgs e)
        {
            //关闭串口
            if (com.IsOpen) com.Close();
        }

        /// <summary>
        /// The exit open, close and hold-open handlers mirror the entrance ones and differ only in
        /// AddrOut and the exit serial box.
        /// </summary>
        private void btn出门开门_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.OpenDoor(0, AddrOut, int.Parse(txt出门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn出门关门_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.CloseDoor(0, AddrOut, int.Parse(txt出门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn出门常开_Click(object sender, EventArgs e)
        {
            try
            {
                linkClass.OpenDoorLong(0, AddrOut, int.Parse(txt出门序列号.Text), 1);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void btn出门读卡_Click(object sender, EventArgs e)
        {
            ReadCards(AddrOut, txt出门序列号, txt出门卡号);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the entrance serial as text, not parsed, together with AddrIn. It shows the
        /// result in the status label and reads status back only on success. The values read back
        /// are not used further.
        /// </summary>
        private void btn设置地址_Click(object sender, EventArgs e)
        {
            bool f = false;
            byte openZD = 0;//同时打开的进门号
            byte openWG = 0;//同时打开的出门号
            byte openRD = 0;//同时打开的反潜门号
            byte openFD = 0;//同时打开的反潜门号
            bool Datavalid = true;
            bool exists = false;
            bool valid = false;

            f = linkClass.SetAddress(23456, 0, AddrIn, txt进门序列号.Text, 2, 1);
            if (f)
            {
                lbl打开状态.Text = "设置成功";
                linkClass.GetStatus(0, AddrIn, int.Parse(txt进门序列号.Text), ref openZD, ref openWG, ref openRD, ref openFD, ref Datavalid, ref exists, ref valid);
            }
            else
                lbl打开状态.Text = "设置失败";
        }
    }
}
