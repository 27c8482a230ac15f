/*
 * Holds helper routines that the forms share. They check the licence or thirty-day trial against a
 * key derived from the machine's processor and disk identifiers, stored in a file and in the
 * registry. They call the program's web service for error reports, trial activation and remote
 * task reminders, and keep calendar items in step with a task BindingSource. Other routines send
 * mail, compute recurring dates, scale images, load currency rates from a daily-rates web service,
 * and patch NumericUpDown behaviour. GetCheckKod fills the info and index fields that CheckProgram
 * later sends. LoadingShow must run before LoadingClose, because the two share the progress window
 * field.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using FaceFinance.Services;
using FaceFinance.CBRService;
using System.Management;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Data;
using System.IO;
using System.Drawing;
using System.Net.Mail;
using System.Net;
using FaceFinance.FaceFinanceDataSetTableAdapters;
using System.Drawing.Imaging;
using System.Reflection;

namespace FaceFinance
{
    class Template
    {
        /// <summary>
        /// Thread on which the progress window runs its own modal loop, so the calling thread can
        /// go on with long work.
        /// </summary>
        Thread loading;
        /// <summary>
        /// Progress window shared between LoadingForm, which shows it, and LoadingClose, which sets
        /// its close flag.
        /// </summary>
        Loading load;
        /// <summary>
        /// Processor and disk identifiers joined into one string by GetCheckKod; CheckProgram sends
        /// it to the activation service, so GetCheckKod must run first.
        /// </summary>
        private string info = "";
        /// <summary>
        /// Length of the processor part of info: the offset where the disk part begins.
        /// </summary>
        private int index_local = 0;
        /// <summary>
        /// Offset within info where the disk part ends; with index_local it lets the two parts be
        /// hashed separately.
        /// </summary>
        private int index_global = 0;
        /// <summary>
        /// Защищенное свойство UserEdit полей NumericUpDown (см. FitUpDowns)
        /// </summary>
        static readonly PropertyInfo userEdit = typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.Instance | BindingFlags.NonPublic);
        /// <summary>
        /// Отправка сообщения об ошибке
        /// </summary>
        /// <param name="message">Сообщение об ошибке</param>
        /// <param name="stacktrace">Траектория ошибки</param>
        public void SendSupport(string message, string stacktrace)
        {
            // Any exception, such as no network or a service fault, ends in the catch below and
            // only shows a message; nothing is rethrown to the caller.
            try
            {
                var pws = new ProgramWSClient();
                
                errorInfo info = new errorInfo()
                {
                    app = Properties.Settings.Default.application,
                    message = message,
                    stacktrace = stacktrace
                };

                // A return code other than zero means the service answered but did not accept the
                // report.
                int err = pws.error(info);

                if (err != 0)
                    MessageBox.Show("Сервер не смог обработать сообщение!", "Ошибка!");
            }
            catch
            {
                 MessageBox.Show("Ошибка отправки сообщения разработчикам, проверте подключение к интернету!", "Ошибка!");
            }
        }

        /// <summary>
        /// Проверка активации программы
        /// </summary>
        /// <returns>результат активации</returns>
        public bool CheckProgram() 
        {
            
            // Stays false unless the key file matches, the trial is still running, or a new trial
            // is activated in this call.
            bool check_result = false;

            // Computed before the try, so a hardware query failure cannot reach the catch; it also
            // fills info and the index fields used if a demo activation is sent.
            string uid = GetCheckKod();
           
            try
            {
                //Проверка наличии файла активации(основная версия программы)
                FileInfo fi = new FileInfo(Application.StartupPath + "\\" + "activate.key");
                    

                // Full version: the file counts when its text contains the hardware key anywhere,
                // so a file holding keys for several machines works on each of them.
                if (fi.Exists)
                {
                    StreamReader sr = fi.OpenText();
                    string line = sr.ReadToEnd();
                    if (line.IndexOf(uid) != -1)
                    {
                        // Changes the in-memory setting only; nothing here saves it.
                        Properties.Settings.Default.activated = true;
                        check_result = true;
                    }
                    sr.Close();
                }

                // Trial path, reached only when there is no key file or the file does not contain
                // this machine's key.
                if (!check_result)
                {
                    //Проверка наличии триального(демонстрационной) версии программы
                    Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("AppEvents").CreateSubKey("EventLabels").CreateSubKey("AppSettings" + Properties.Settings.Default.application);
                    // Holds the trial start date as Unicode bytes of a date string; when it is
                    // absent, no trial was ever started under this user account.
                    object ActiveValue = RK.GetValue("active" + Properties.Settings.Default.application);

                    if (ActiveValue != null)
                    {
                        //Триал уже устанавливался на компьютер

                        object ActiveCount = RK.GetValue("activeCount");

                        // A missing counter is treated as zero days seen so far.
                        if (ActiveCount == null)
                        {
                            RK.SetValue("activeCount", 0);
                            ActiveCount = 0;
                        }

                        // Whole days since the trial started; for example, a start on 1 March read
                        // on 11 March gives 10.
                        TimeSpan dif = DateTime.Now.Date - Convert.ToDateTime(Encoding.Unicode.GetString((byte[])ActiveValue));

                        // The day count must not be negative and must not fall below the last
                        // recorded count. If 12 was stored and today gives 10, the clock was moved
                        // back and the trial is treated as expired.
                        if (dif.Days >= 0 && dif.Days >= Convert.ToInt32(ActiveCount))
                        {
                            // The window includes day thirty: a start on 1 March stays valid
                            // through 31 March.
                            if (Convert.ToDateTime(Encoding.Unicode.GetString((byte[])ActiveValue)).AddDays(30) >= DateTime.Now.Date)
                            {
                                // Stores the highest day count seen, so a later backward clock
                                // change fails the check above.
                                RK.SetValue("activeCount", dif.Days);
                                check_result = true;
                                MessageBox.Show("Срок действия демо-версии истекает " + Convert.ToDateTime(Encoding.Unicode.GetString((byte[])ActiveValue)).AddDays(30).ToLongDateString() + " для покупки программы перейдите на сайт www.shop.example!", "Внимание!");
                            }
                            else
                                MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.shop.example!", "Внимание!");
                        }
                        else
                            MessageBox.Show("Срок действия демо-версии истек, для покупки программы перейдите на сайт www.shop.example!", "Внимание!");

                    }
                    else
                    {
                        //Триал первый раз устанавливается на компьютер


                        using (ActivateDemo activate_form = new ActivateDemo())
                        {

                            // The service is contacted only when the user confirms the dialog;
                            // cancelling leaves the result false with no message.
                            if (activate_form.ShowDialog() == DialogResult.OK)
                            {
                                var pws = new ProgramWSClient();

                                // The hardware string and split offsets come from the GetCheckKod
                                // call at the top of this method.
                                programInfo prog_info = new programInfo()
                                {
                                    app = Properties.Settings.Default.application,
                                    email = activate_form.txtEMail.Text,
                                    info = Encoding.Unicode.GetBytes(info),
                                    index_local = index_local,
                                    index_global = index_global
                                };

                                // Zero means the service accepted the activation; the start date
                                // is written only then, so a refused or failed request can be
                                // tried again later.
                                if (pws.activate(prog_info) == 0)
                                {
                                    // The date is stored as a string in the current culture and
                                    // read back with Convert.ToDateTime, so both steps depend on
                                    // the same culture settings.
                                    RK.SetValue("active" + Properties.Settings.Default.application, Encoding.Unicode.GetBytes(DateTime.Now.Date.ToString()));
                                    RK.SetValue("activeCount", 0);
                                    check_result = true;
                                    MessageBox.Show("Активирована демо-версия программы на 30-ть дней!", "Внимание!");
                                }
                                else
                                {
                                    MessageBox.Show("Ранее уже была активирована демо-версия, для покупки программы перейдите на сайт www.shop.example или сервер активации временно не доступен, попробуйте повторить попытку позже!", "Внимание!");
                                }
                            }
                        }
                       
                    }
                } 
            }
            catch
            {
                // Every exception in the block lands here, including registry and file errors,
                // shows the network message, and the method returns false.
                MessageBox.Show("Для активации демо-версии программы необходим доступ к интернету, подключите интернет и повторите попытку!", "Внимание!");
            }

            return check_result;
            
        }

        /// <summary>
        /// Проверка формата E-Mail
        /// </summary>
        /// <param name="email">E-Mail</param>
        /// <returns>результат проверки</returns>
        public bool isValidEmail(string email)
        {
            
            bool isEmail = true;
            
            string strRegex = @"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$";

            // A null email makes Regex.Match throw ArgumentNullException, which this method does
            // not catch.
            Match match = Regex.Match(email, strRegex, RegexOptions.IgnoreCase);
          
            if (!match.Success)
                isEmail = false;
            
            return isEmail; 
            
        }

        /// <summary>
        /// Получение ключа активации
        /// </summary>
        /// <returns>ключ активации</returns>
        public string GetCheckKod() 
        {
            //Проверка процессора
            info = "";
            try
            {
                // WMI query for processors; only the first result is used, because of the break.
                using (ManagementObjectSearcher mos = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_Processor"))
                {
                    foreach (ManagementObject mo in mos.Get())
                    {
                        info += mo["ProcessorId"];
                        // Marks where the processor part ends; a null ProcessorId appends nothing,
                        // giving an empty part.
                        index_local = info.Length;
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                // On a WMI failure the exception text takes the identifier's place, so a key is
                // still produced.
                info += ex.Message;
                index_local = info.Length;
            }

            //Проверка диска
            try
            {
                // WMI query for disk drives; only the first drive's serial number is taken.
                using (ManagementObjectSearcher mos = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_DiskDrive"))
                {
                    foreach (ManagementObject mo in mos.Get())
                    {
                        info += mo["SerialNumber"];
                        // Marks where the disk part ends, measured from the start of info.
                        index_global = info.Length;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                info += ex.Message;
                index_global = info.Length;
            }
   
            // The key is sha1(sha1(processor part) + md5(application setting) + sha1(disk part))
            // in lowercase hex, so the same machine yields different keys for different
            // application setting values.
            return sha1(sha1(info.Substring(0,index_local)) + md5(Properties.Settings.Default.application) + sha1(info.Substring(index_local, index_global - index_local)));
        }

        /// <summary>
        /// Хэш-функция типа sha1
        /// </summary>
        /// <param name="input">строка для кодирования</param>
        /// <returns>закодированная строка</returns>
        private string sha1(string input)
        {
            byte[] key;

            // Hashes the UTF-16 bytes of the string rather than UTF-8, so other tools must use the
            // same encoding to reproduce the value.
            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {
                key = sha1.ComputeHash(Encoding.Unicode.GetBytes(input));
            }

            StringBuilder str = new StringBuilder();

            foreach (byte b in key)
            {
                // Writes each byte as two lowercase hex digits, for example 10 becomes "0a"; the
                // 20-byte SHA-1 hash gives 40 characters.
                str.AppendFormat("{0:x2}", b);
            }

            return str.ToString();
        }

        /// <summary>
        /// Хэш-функция типа md5
        /// </summary>
        /// <param name="input">строка для кодирования</param>
        /// <returns>закодированная строка</returns>
        private string md5(string input)
        {
            byte[] key;

            using(MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                // MD5 over UTF-16 bytes; the 16-byte hash gives 32 hex characters with the same
                // formatting as sha1.
                key = md5.ComputeHash(Encoding.Unicode.GetBytes(input));
            }

            StringBuilder str = new StringBuilder();

            foreach (byte b in key)
            {
                str.AppendFormat("{0:x2}", b);
            }

            return str.ToString();
        }

        /// <summary>
        /// Обновление вида кнопок в группе(оформление)
        /// </summary>
        /// <param name="butArray">массив кнопок</param>
        /// <param name="id">тэг кнопки</param>
        public void RefreshButt(Button[] butArray, object id)
        {
            // The button at the index equal to id is highlighted. For example, a tag of "2"
            // colours the third button gold; if the index is out of range, all buttons turn white.
            for (int i = 0; i < butArray.Length; i++)
            {
                if (i == Convert.ToInt32(id))
                {
                    butArray[i].BackColor = Color.Gold;
                }
                else
                {
                    butArray[i].BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Получение конечной даты
        /// </summary>
        /// <param name="dt">дата</param>
        /// <returns>конечная дата</returns>
        public DateTime GetLastTime(DateTime dt)
        {
            // Last whole second of the same day, used as an inclusive end bound; milliseconds are
            // zero, so a time such as 23:59:59.500 lies after it.
            return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59, 0);
        }

        /// <summary>
        /// Получение массива байт из файла
        /// </summary>
        /// <param name="fileName">имя файла</param>
        /// <returns>массив байт</returns>
        public byte[] GetByteArray(string fileName) 
        {
            byte[] array = null;

            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                array = new byte[fs.Length];
                // The array is sized to the file length when opened and filled by a single Read
                // call.
                fs.Read(array, 0, array.Length);
            }

            return array;
        }

        /// <summary>
        /// Заполнение календаря
        /// </summary>
        /// <param name="calendar">календарь</param>
        /// <param name="tasks">связанная таблица с календарем</param>
        public void LoadItems(Calendar calendar, BindingSource tasks) 
        {
            // Clearing first makes repeated calls rebuild the calendar instead of adding
            // duplicates.
            calendar.Items.Clear();
            for (int i = 0; i < tasks.Count; i++)
            {
                // Walks the list by moving Position, so afterwards the last row is current and any
                // bound controls show it.
                tasks.Position = i;
                DataRowView row = (DataRowView)tasks.Current;
                CalendarItem item = new CalendarItem(calendar, Convert.ToDateTime(row["DATE_BEG"]), Convert.ToDateTime(row["DATE_END"]), Convert.ToString(row["COMMENT"]));
                // The Tag holds TASK_ID, which UpdateItem and DeleteItem use to find the row
                // again.
                item.Tag = row["TASK_ID"];
                calendar.Items.Add(item);  
            }

        }

        /// <summary>
        /// Добавление записи в календарь(напоминания)
        /// </summary>
        /// <param name="item">добавляемая запись</param>
        /// <param name="tasks">связанная таблица с календарем</param>
        /// <param name="user">Пользователь</param>
        public void InsertItem(CalendarItem item, BindingSource tasks, object user) 
        {
            // AddNew adds a row to the list; EndEdit below commits it. No TASK_ID is written here,
            // and the calendar item's Tag is not set.
            DataRowView row = (DataRowView)tasks.AddNew();
            if(row != null)
            {
                row["DATE_BEG"] = item.StartDate;
                row["DATE_END"] = item.EndDate;
                row["COMMENT"] = item.Text;
                row["USER_ID"] = user;
                tasks.EndEdit();
            }
           
        }

        /// <summary>
        /// Обновление записи в календаре(напоминания)
        /// </summary>
        /// <param name="item">обновляемая запись</param>
        /// <param name="tasks">связанная таблица с календарем</param>
        public void UpdateItem(CalendarItem item, BindingSource tasks)
        {
            // Finds the row by the TASK_ID kept in the item's Tag, set by LoadItems.
            tasks.Position = tasks.Find("TASK_ID", item.Tag);
            DataRowView row =  (DataRowView)tasks.Current;
            if (row != null)
            {
                row["DATE_BEG"] = item.StartDate;
                row["DATE_END"] = item.EndDate;
                row["COMMENT"] = item.Text;
                tasks.EndEdit();
            }
        }

        /// <summary>
        /// Удаление записи из календаря(напоминания)
        /// </summary>
        /// <param name="item">удаляемая запись</param>
        /// <param name="tasks">связанная таблица с календарем</param>
        public void DeleteItem(CalendarItem item, BindingSource tasks)
        {
            tasks.Position = tasks.Find("TASK_ID", item.Tag);
            DataRowView row =  (DataRowView)tasks.Current;
            if (row != null)
            {
                try
                {
                    //Удаление из списка задач на сервере
                    if (!Convert.IsDBNull(row["IMPORT_ID"]))
                        RemoveTask(Convert.ToString(row["IMPORT_ID"]));
                }
                catch { }
                tasks.RemoveCurrent();
            }
        }

        /// <summary>
        /// Получить данные по первой ближайшей задаче
        /// </summary>
        /// <param name="tasks">связанная таблица с календарем</param>
        /// <param name="info">текстовое поле для вывода примечания задачи</param>
        /// <param name="dtBeg">выбор даты и времени начала задачи</param>
        public void GetFirstTask(BindingSource tasks, TextBox info, DateTimePicker dtBeg) 
        {
            info.Text = "";
            // The date literal uses DateTime.Now's current-culture text, so the filter depends on
            // the DataView reading that same format.
            tasks.Filter = "DATE_BEG >= '" + DateTime.Now + "'";
            // Current is null when the filter leaves no rows; the text box then stays empty and
            // the picker keeps its value.
            if (tasks.Current != null)
            {
                // Takes the first row in the source's present sort order; it is the nearest task
                // only when the source is sorted by DATE_BEG.
                tasks.MoveFirst();
                DataRowView row = (DataRowView)tasks.Current;
                dtBeg.Value = Convert.ToDateTime(row["DATE_BEG"]);
                info.Text = Convert.ToString(row["COMMENT"]);
            }
            // The filter is always removed, so callers see all rows again.
            tasks.RemoveFilter();
        }

        /// <summary>
        /// Загрузка задачи в сетевую таблицу
        /// </summary>
        /// <param name="rowtask">строка задачи</param>
        /// <param name="rowuser">строка пользователя</param>
        /// <returns>результат загрузки</returns>
        public bool ImportTask(DataRow rowtask, DataRowView rowuser)
        {
            bool res = false;
            string id = "";

            try
            {
                var pws = new ProgramWSClient();

                taskInfo info = new taskInfo()
                {
                    app = Properties.Settings.Default.application,
                    date_send = Convert.ToDateTime(rowtask["DATE_BEG"]),
                    fio = Convert.ToString(rowuser["TITLE"]),
                    email = Convert.ToString(rowuser["EMAIL"]),
                    message = Convert.ToString(rowtask["COMMENT"]),
                    alarm = Convert.ToInt32(rowtask["ALARM"]),
                    ismail = Convert.ToBoolean(rowtask["IS_MAIL"]),
                    issms = false
                };

                // The existing IMPORT_ID, or an empty string when the column is DBNull, goes in by
                // ref, so the service can update a known task or return a new id.
                id = Convert.ToString(rowtask["IMPORT_ID"]);

                // Only a zero return counts as success, yet the id returned by ref is written back
                // to the row below in either case.
                if (pws.import(info, ref id) == 0)
                {
                    res = true;
                }
              
                rowtask["IMPORT_ID"] = id;
      
            }
            catch { }

            return res;
        }

        /// <summary>
        /// Удаление задачи из сетевой таблицы
        /// </summary>
        /// <param name="id">Идентификатор задачи</param>
        public void RemoveTask(string id)
        {
            try
            {
                var pws = new ProgramWSClient();

                // The return code is not checked and exceptions are swallowed, so removal is best
                // effort.
                pws.remove(id, Properties.Settings.Default.application);
            }
            catch { }
        }

        /// <summary>
        /// Показывает информационное окно(Индикатор процесса)
        /// </summary>
        public void LoadingShow() 
        {
            try
            {
                // Each call makes a new window, and LoadingClose acts only on the most recent one.
                load = new Loading();
                // The window gets its own thread so the caller's thread stays free for the long
                // task that the window indicates.
                loading = new Thread(new ThreadStart(LoadingForm));
                loading.Start();
            }
            catch { }
        }

        /// <summary>
        /// Закрывает информационное окно
        /// </summary>
        public void LoadingClose() 
        {
            try
            {
               // Before any LoadingShow, load is null and the exception is swallowed; otherwise
               // closing depends on how Loading handles its close flag.
               load.close = true;
            }
            catch { }

        }

        private void LoadingForm() 
        {
            // The window is disposed on the thread that showed it, once its modal loop returns.
            using (load)
            {
                load.ShowDialog();
            }
        }

        /// <summary>
        /// Проверяет запущен ли процесс программы
        /// </summary>
        /// <returns>результат проверки</returns>
        public bool CheckProcess() 
        {

            //Проверка на запуск нескольких приложений
            bool base_run = false;
            // Counts every process with this name, including the current one.
            foreach (Process proc in Process.GetProcesses())
            {
                if (proc.ProcessName == "FaceFinance")
                {
                    // A second match means another copy is running: the method warns and returns
                    // false.
                    if (base_run)
                    {
                        MessageBox.Show("Приложение уже запущено!");
                        base_run = false;
                        break;
                    }
                    else
                        base_run = true;
                       
                }
            }

            // True only when exactly one matching process exists; false when there is none or more
            // than one.
            return base_run;
        }

        /// <summary>
        /// Отправка сообщения из программы на почту
        /// </summary>
        /// <param name="server">SMTP сервер</param>
        /// <param name="port">порт</param>
        /// <param name="ssl">Установка SSL соединения</param>
        /// <param name="login">логин(e-Mail отправителя)</param>
        /// <param name="password">Пароль</param>
        /// <param name="emailAt">e-Mail отправителя</param>
        /// <param name="emailTo">e-Mail получателя</param>
        /// <param name="subject">тема сообщения</param>
        /// <param name="message">сообщение</param>
        /// <param name="attachs">прикрепленные файлы</param>
        /// <returns>результат отправки ошибки в виде строки("ОК" или сообщения об ошибке)</returns>
        public string SendMessage(string server, int port, bool ssl, string login, string password, string emailAt, string emailTo, string subject, string message, Attachment[] attachs)
        {
            // Returns "OK" on success or the exception text on failure, so callers compare the
            // returned string.
            string res = "OK";

            try
            {
                // Сообщение освобождает и свои вложения: их файлы не остаются занятыми после отправки
                using (SmtpClient sc = new SmtpClient(server, port))
                using (MailMessage mm = new MailMessage(emailAt, emailTo, subject, message))
                {
                    // Login and password go to the SMTP server as credentials; emailAt is only the
                    // From address.
                    sc.Credentials = new NetworkCredential(login, password);
                    sc.EnableSsl = ssl;

                    // A null or empty attachment array sends the message without attachments.
                    if (attachs != null && attachs.Length > 0)
                    {
                        for (int i = 0; i < attachs.Length; i++)
                        {
                            mm.Attachments.Add(attachs[i]);
                        }

                    }
                    // Sends synchronously; SMTP or connection errors end up as the returned
                    // message.
                    sc.Send(mm);
                }
          
            }
            catch (Exception ex)
            {
                res = ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Получение темы сообщения для клиентов
        /// </summary>
        /// <param name="fio">ФИО клиента</param>
        /// <param name="product">продукт по которому отправляется сообщение</param>
        /// <returns>строка с темой сообщения</returns>
        public string GetSubject(object fio, object product) 
        {
            // fio is formatted with ToString, so a DBNull value yields an empty name.
            return String.Format("Доброго времени суток {0}, напоминание от программы FaceFinance", fio);
        }

        /// <summary>
        /// Получение текста сообщения для клиентов
        /// </summary>
        /// <param name="klient">ФИО клиента</param>
        /// <param name="emailAt">местонахождение клиента</param>
        /// <param name="message">сообщение</param>
        /// <param name="emailTo">e-Mail клиента</param>
        public string GetMessageText(object klient, object emailAt, object message, object emailTo) 
        {
            // Both {0} and {5} receive the current time; {2}, labelled as the sender, is filled
            // from the emailAt argument.
            string info = "Отправлено: {0}\r\nПолучатель: {1}\r\nОтправитель: {2}\r\n\r\n{3}\r\n\r\nОтправлено на почту: {4}\r\nДата отправки: {5}";

            return String.Format(info, DateTime.Now, klient, emailAt, message, emailTo, DateTime.Now);
        }

        /// <summary>
        /// Получить следующую дату, согласно периода
        /// </summary>
        /// <param name="PeriodRow">строка периода</param>
        /// <param name="date">начальняа дата</param>
        /// <returns>конечная дата</returns>
        public DateTime GetNextDT(object PeriodRow, object date)
        {
            // PeriodRow must be a DataRowView with IND. Case 5 also reads the weekday flag
            // columns, and case 6 reads PER.
            DataRowView dv = (DataRowView)PeriodRow;
            DateTime next_dt = Convert.ToDateTime(date);
            switch (Convert.ToInt32(dv["IND"]))
            {
                case 0:
                    // AddMonths clamps to the end of the month: 31 January plus one month gives 28
                    // or 29 February.
                    next_dt = next_dt.AddMonths(1);
                    break;
                case 1:
                    next_dt = next_dt.AddMonths(2);
                    break;
                case 2:
                    next_dt = next_dt.AddMonths(3);
                    break;
                case 3:
                    next_dt = next_dt.AddMonths(6);
                    break;
                case 4:
                    next_dt = next_dt.AddYears(1);
                    break;
                // Weekly rule: steps through the next seven days and stops at the first weekday
                // whose flag column is non-zero.
                case 5:
                    
                    // Setting i to 10 ends the loop after the matching day, while continue moves
                    // on to the next day. For example, from a Wednesday with Monday and Friday
                    // flagged, Thursday is skipped and Friday is returned; with no flag set, the
                    // result is the same weekday a week later.
                    for(int i=0; i<7; i++)
                    {
                        next_dt = next_dt.AddDays(1);
                        switch(next_dt.DayOfWeek)
                        {
                            case DayOfWeek.Monday:
                                if (Convert.ToInt32(dv["MON"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Tuesday:
                                if (Convert.ToInt32(dv["TUE"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Wednesday:
                                if (Convert.ToInt32(dv["WED"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Thursday:
                                if (Convert.ToInt32(dv["THU"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Friday:
                                if (Convert.ToInt32(dv["FRI"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Saturday:
                                if (Convert.ToInt32(dv["SAT"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            case DayOfWeek.Sunday:
                                if (Convert.ToInt32(dv["SUN"]) != 0)
                                    i = 10;
                                else
                                    continue;
                                break;
                            default:
                                continue;
                        }
                    }

                    break;
                case 6:
                    // Custom interval: adds PER days, so a PER of 10 turns the 5th into the 15th.
                    next_dt = next_dt.AddDays(Convert.ToInt32(dv["PER"]));
                    break;
                // Any other IND value falls back to monthly.
                default:
                    next_dt = next_dt.AddMonths(1);
                    break;
            }

            return next_dt;
        }

        /// <summary>
        /// Получение изображения меньшего размера
        /// </summary>
        /// <param name="SIZE">длинна или ширина выходного изображения</param>
        /// <param name="image">прикрепляемое изображение</param>
        /// <returns>поток данных для сохранения в базу данных</returns>
        public MemoryStream GetImage(int SIZE, Image image) 
        {
            decimal ratio = 0;
            int w = 0;
            int h = 0;

            w = image.Width;
            h = image.Height;

            // The longer side is scaled to SIZE. For example, 800x600 with a SIZE of 200 gives a
            // ratio of 0.25 and a 200x150 result; smaller images are scaled up the same way.
            if (w >= h)
                ratio = SIZE / Convert.ToDecimal(w);

            if (h > w)
                ratio = SIZE / Convert.ToDecimal(h);

            // The ratio is zero only when SIZE is zero, and the original size is then kept.
            if (ratio != 0)
            {
                w = Convert.ToInt32(w * ratio);
                h = Convert.ToInt32(h * ratio);
            }

            Size size = new Size(w, h);
            // The Bitmap constructor does the resampling to the new size.
            Bitmap myThumbnail = new Bitmap(image, size);

            MemoryStream myMemoryStream = new MemoryStream();

            // Saved as PNG; the stream is returned positioned after the written data, so a reader
            // must rewind it first.
            myThumbnail.Save(myMemoryStream, System.Drawing.Imaging.ImageFormat.Png);
            myThumbnail.Dispose();

            return myMemoryStream;
        }

        /// <summary>
        /// Загрузка курсов валют
        /// </summary>
        /// <param name="rates">таблица списка валют</param>
        /// <param name="exchanges">таблица данных о валюте</param>
        public void LoadRates(BindingSource rates, BindingSource exchanges) 
        {
            try
            {
                RATESTableAdapter adapter = new RATESTableAdapter();
                object LastDate = null;
                object[] params_val;
                object[] params_cur;
                DateTime startDT;
                // When CheckRate returns today's date, no download takes place.
                DateTime? checkDate = adapter.CheckRate();
                    
                if (checkDate == null || checkDate.Value != DateTime.Now.Date)
                {
                    DailyInfoSoapClient cs = new DailyInfoSoapClient();
                    // From the currency list, column 6 is matched against VALKOD, column 1 is the
                    // title, and column 0 is the code passed to GetCursDynamic.
                    DataSet ds = cs.EnumValutes(false);

                    for (int i = 0; i < ds.Tables["EnumValutes"].Rows.Count; i++)
                    {
                        params_val = ds.Tables["EnumValutes"].Rows[i].ItemArray;

                        // Loading resumes the day after the last stored rate for this code; with
                        // no stored rate it starts 30 days back.
                        LastDate = adapter.GetLastRate(Convert.ToString(params_val[6]));

                        if (LastDate != null)
                            startDT = Convert.ToDateTime(LastDate).AddDays(1);
                        else
                            startDT = DateTime.Now.Date.AddDays(-30);

                        // When the last stored date is yesterday, startDT equals today and no
                        // request is made for this currency.
                        if (startDT != DateTime.Now.Date)
                        {
                            DataSet ds_cur = cs.GetCursDynamic(startDT, DateTime.Now.Date,Convert.ToString(params_val[0]));

                            for (int j = 0; j < ds_cur.Tables["ValuteCursDynamic"].Rows.Count; j++)
                            {
                                params_cur = ds_cur.Tables["ValuteCursDynamic"].Rows[j].ItemArray;

                                // Filtering rates on the code decides whether the currency already
                                // exists; the filter is left in place between rate rows.
                                rates.Filter = "VALKOD = '" + params_val[6] + "'";
                                if (rates.Current != null)
                                {

                                    // The row with no DATE_NEXT is the open, latest rate. It is
                                    // closed with the new date before the new row is added, so
                                    // each row covers the span from DATE_TRN to DATE_NEXT.
                                    exchanges.Filter = "DATE_NEXT IS NULL";

                                    if (exchanges.Current != null)
                                    {
                                        DataRowView drv = (DataRowView)exchanges.Current;

                                        drv["DATE_NEXT"] = params_cur[0];

                                        exchanges.EndEdit();
                                    }

                                    DataRowView valute_exchanges = (DataRowView)exchanges.AddNew();

                                    // Rate-list column 0 is written as the date and column 3 as
                                    // the rate.
                                    valute_exchanges["DATE_TRN"] = params_cur[0];
                                    valute_exchanges["RATE"] = params_cur[3];

                                    exchanges.EndEdit();

                                }
                                else
                                {

                                    // The first rate of an unknown currency creates its currency
                                    // row; later rows in this loop then find it through the
                                    // filter.
                                    DataRowView valute = (DataRowView)rates.AddNew();

                                    valute["TITLE"] = Convert.ToString(params_val[1]).Trim();
                                    valute["VALKOD"] = Convert.ToString(params_val[6]).Trim();

                                    rates.EndEdit();

                                    DataRowView valute_exchanges = (DataRowView)exchanges.AddNew();

                                    // The new rate row takes RATE_ID from the currency row just
                                    // committed.
                                    valute_exchanges["RATE_ID"] = valute["RATE_ID"];
                                    valute_exchanges["DATE_TRN"] = params_cur[0];
                                    valute_exchanges["RATE"] = params_cur[3];

                                    exchanges.EndEdit();

                                }

                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка загрузки курсов валют!");
            }

            // Filters are cleared even after an error, so bound views show all rows again.
            exchanges.Filter = "";
            rates.Filter = "";
        }

        /// <summary>
        /// Проверка содержимого строк касс
        /// </summary>
        /// <param name="table">таблица кассовых оборотов</param>
        /// <param name="plans">проверка на графики платежей</param>
        public bool Check(DataTable table, bool plans)
        {
            // Returns false at the first row without PRODUCT_ID, or without PERIOD_ID when plans
            // is true; an empty table returns true.
            bool res = true;
            for(int i=0; i < table.Rows.Count; i++)
            {
                if (Convert.IsDBNull(table.Rows[i]["PRODUCT_ID"]))
                {
                    res = false;
                    break;
                }

                if (plans && Convert.IsDBNull(table.Rows[i]["PERIOD_ID"]))
                {
                    res = false;
                    break;
                }

            }

            return res;
        }

        /// <summary>
        /// Повторная привязка дочернего источника к связи: Mono сбрасывает имя связи, пока родитель не инициализирован,
        /// поэтому берется (единственная) дочерняя связь таблицы родителя
        /// </summary>
        /// <param name="child">источник данных, привязанный к связи</param>
        public void BindRelation(BindingSource child)
        {
            // child.DataSource must be a BindingSource whose list is a DataView; the first child
            // relation of that view's table is used.
            child.DataMember = ((DataView)((BindingSource)child.DataSource).List).Table.ChildRelations[0].RelationName;
        }

        /// <summary>
        /// Mono кладет поле ввода NumericUpDown под кнопки прокрутки, и число, выровненное вправо, скрыто под ними:
        /// кнопки переносятся в конец дочерних элементов, чтобы их место отводилось первым.
        /// Mono также оставляет флаг своей правки текста, когда отформатированное значение совпадает с показанным,
        /// и следующую правку пользователя (например, одну введенную цифру) принимает за свою, так что Value остается
        /// прежним: текст, отличный от показанного значения, отмечается как правка пользователя
        /// </summary>
        /// <param name="parent">форма или контейнер с полями</param>
        public void FitUpDowns(Control parent)
        {
            foreach (Control control in parent.Controls)
                if (control is NumericUpDown)
                {
                    // Recurses into containers so nested fields are fixed as well; each call
                    // attaches another TextChanged handler.
                    control.Controls[0].SendToBack();
                    NumericUpDown upDown = (NumericUpDown)control;
                    control.Controls[0].TextChanged += delegate
                    {
                        // Compares the text with Value formatted to DecimalPlaces. For example,
                        // with Value 5 and two places the shown value is "5.00" with the culture's
                        // separator, and typed text such as "57" differs from it, so it is marked
                        // as a user edit.
                        if (!(bool)userEdit.GetValue(upDown, null) && upDown.Text != upDown.Value.ToString("F" + upDown.DecimalPlaces))
                            userEdit.SetValue(upDown, true, null);
                    };
                }
                else FitUpDowns(control);
        }

        /// <summary>
        /// Maps 1 to 2 and every other value to 1, for example 2 to 1 and 0 to 1; taking a
        /// parameter makes it an overload distinct from object.GetType().
        /// </summary>
        public short GetType(short type) 
        {
            
            if (type == 1)
                return 2;
            else
                return 1;
        }
    }
}
