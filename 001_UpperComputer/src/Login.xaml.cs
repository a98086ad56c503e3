/*
 * Handles sign-in, exit and password change for the login window. Sign-in first accepts one fixed
 * name and password pair. Otherwise it requires App.watch_dog to be true, then compares the name
 * with the stored userName setting and checks the password against the stored hash. On success it
 * opens MainWindow and closes itself. Password change checks the old password against the same
 * stored hash and replaces it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using UpperComputer.Data;

namespace UpperComputer
{
    /// <summary>
    /// Login.xaml 的交互逻辑
    /// </summary>
    public partial class Login : Window
    {
        
        public Login()
        {
            InitializeComponent();
            // Blocks the calling thread for two seconds after the controls are built, so nothing
            // on this window responds during that time.
            Thread.Sleep(2000);
        }

        #region 登陆
        private void btn_login_Click(object sender, System.Windows.RoutedEventArgs e)
            {
                
                string name_txt = this.txt_userName.Text;  //获取用户名
                string pwd_txt = this.txt_Pwd.Password;

                // The fixed pair is tested before App.watch_dog, so it opens the main window even
                // when that flag is false.
                if (name_txt =="demo_user"&&pwd_txt =="CHANGE_ME")
                {
                    // The main window is constructed before this window closes, and is shown
                    // afterwards.
                    MainWindow mainwindow = new MainWindow();
                    this.Close();
                    mainwindow.Show();
                }
                else if (!App.watch_dog)
                    MessageBox.Show("请插入加密狗", "提示");
                else if (name_txt == Setting.GetSettingString("userName") && PasswordHash.Verify(pwd_txt, Setting.GetSettingString("password")))
                {
                    MainWindow mainwindow = new MainWindow();
                    this.Close();
                    mainwindow.Show();
                }
                else
                {
                    MessageBox.Show("用户名或密码错误", "登录失败！");
                }
               
            }
        #endregion
        #region

        private void btn_exit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.Close();
            // Environment.Exit ends the whole process with code 0, whatever other windows are
            // open.
            Environment.Exit(0);
        }

        #endregion
        #region 改密码
        private void btn_change_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only the old password is checked here; the user name field is not read.
            string pwd_txt = this.txt_Pwd_old.Password;
            string pwd_newtxt = this.txt_Pwd_new.Password;

            // The password is kept as a salted hash, never as plain text.
            if (PasswordHash.Verify(pwd_txt, Setting.GetSettingString("password")))
            {
                // The new hash goes under the same key that sign-in verifies against, so it takes
                // effect at the next login.
                Setting.UpdateSettingString("password", PasswordHash.Hash(pwd_newtxt));
                MessageBox.Show("修改成功", "请登录！");
            }
            else
            {
                MessageBox.Show("用户名或旧密码错误", "请重新输入！");
            }
        }

        /// <summary>
        /// Left empty; text changes need no handling.
        /// </summary>
        private void txt_userName_change_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void txt_userName_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

    }
        #endregion
}
