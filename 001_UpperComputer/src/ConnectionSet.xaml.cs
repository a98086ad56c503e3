/*
 * Shows the saved communication settings in the window and saves edits to them. Save first checks
 * the numeric fields, then writes all six settings and updates the query beat in Connect. It then
 * asks MainWindow.modbus_connect.connection_setting to reopen the port and reports the result by
 * message box.
 */
using System;
using System.IO.Ports;
using System.Windows;
using UpperComputer.Communication;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// ConnectionSet.xaml 的交互逻辑：通讯参数设置，保存后按新设置重新打开串口
    /// </summary>
    public partial class ConnectionSet : Window
    {
        public ConnectionSet()
        {
            InitializeComponent();
            // Lists the port names present on the machine now; the saved name is put into the text
            // after that.
            com_number.ItemsSource = SerialPort.GetPortNames();
            com_number.Text = Setting.GetSettingString("COM_number");
            baudrate.Text = Setting.GetSettingString("Baudrate");
            stop_number.Text = Setting.GetSettingString("Stop_number");
            controller_timeout.Text = Setting.GetSettingString("Controller_timeout");
            controller_breath.Text = Setting.GetSettingString("Controller_breath");
            connect_timeout.Text = Setting.GetSettingString("Connect_timeout");
        }

        private void save_btn_Click(object sender, RoutedEventArgs e)
        {
            // The four numeric fields must pass SetDisplay.IsInt once trimmed; any failure stops
            // before anything is saved, while the port name and stop bits are not checked.
            foreach (string value in new string[] { baudrate.Text, controller_timeout.Text, controller_breath.Text, connect_timeout.Text })
            {
                if (!SetDisplay.IsInt(value.Trim()))
                {
                    MessageBox.Show("波特率、超时和节拍需填写整数", "提示");
                    return;
                }
            }
            // Settings are saved before the port is opened, so they stay saved even when opening
            // fails.
            Setting.UpdateSettingString("COM_number", com_number.Text.Trim());
            Setting.UpdateSettingString("Baudrate", baudrate.Text.Trim());
            Setting.UpdateSettingString("Stop_number", stop_number.Text.Trim());
            Setting.UpdateSettingString("Controller_timeout", controller_timeout.Text.Trim());
            Setting.UpdateSettingString("Controller_breath", controller_breath.Text.Trim());
            Setting.UpdateSettingString("Connect_timeout", connect_timeout.Text.Trim());
            // 查询节拍在下次启动监控时生效
            Connect.controller_breath = Convert.ToInt32(controller_breath.Text.Trim());
            // The message uses Connect.COM for the port name.
            if (MainWindow.modbus_connect.connection_setting())
                MessageBox.Show("串口" + Connect.COM + "打开成功", "提示");
            else
                MessageBox.Show("串口" + Connect.COM + "打开失败，请检查串口设置", "提示");
        }

        private void cancel_btn_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving anything.
            Close();
        }
    }
}
