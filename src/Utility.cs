using System; // 导入基本系统功能相关的命名空间
using System.Collections.Generic;
using System.Management;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms; // 导入基本窗体相关的命名空间
using Newtonsoft.Json; // 导入 JSON 序列化和反序列化相关的命名空间

namespace App.RemoteGrid // 定义一个命名空间
{
    public static class HardwareQuery
    {
        // 获取查询结果中每一项的名称和容量列表
        public static List<string> ListMemoryModules()
        {
            var result = new List<string>();
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        var nameValue = item[Strings.mz("Hūɧͧѭ")]; // 获取属性值
                        var name = // 将属性值转换为字符串
                            nameValue == null ? null : nameValue.ToString();
                        // 计算容量，并转换为可读文本格式
                        var size = (Convert.ToInt64(item[Strings.mz("WŪɸͤ")]) / 1073741824L).ToString() + Strings.mz("#ŅɃ");
                        var line = Strings.mz("") + name + Strings.mz("") + size;
                        result.Add(line); // 将结果添加到列表中
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(Strings.mz("") + ex.Message); // 输出错误信息
            }
            return result; // 返回列表
        }

        // 获取第一项的名称和容量
        public static string GetFirstDriveSummary()
        {
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        var name = item[Strings.mz("Hūɧͧѭ")].ToString(); // 获取属性值
                        // 计算容量，并转换为可读文本格式
                        var size = (Convert.ToInt64(item[Strings.mz("WŪɸͤ")]) / 1073741824L).ToString() + Strings.mz("#ŅɃ");
                        return name + Strings.mz("") + size; // 返回结果
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.mz("") + ex.Message, // 输出错误信息
                    Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                    MessageBoxButtons.OK, // 按钮类型：确定
                    MessageBoxIcon.Hand); // 图标类型：错误
            }

            return Strings.mz(""); // 返回默认值
        }

        // 获取序列号
        public static string GetFirstSerialNumber()
        {
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        return item[Strings.mz("")].ToString(); // 返回属性值
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.mz("") + ex.Message, // 输出错误信息
                    Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                    MessageBoxButtons.OK, // 按钮类型：确定
                    MessageBoxIcon.Hand); // 图标类型：错误
            }

            return Strings.mz(""); // 返回默认值
        }

        // 获取 CPU 信息
        public static string GetFirstCpuName()
        {
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        return item[Strings.mz("JŢɯͤ")].ToString(); // 返回属性值
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.mz("") + ex.Message, // 输出错误信息
                    Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                    MessageBoxButtons.OK, // 按钮类型：确定
                    MessageBoxIcon.Hand); // 图标类型：错误
            }

            return Strings.mz(""); // 返回默认值
        }

        // 获取总容量的可读文本格式
        public static string GetTotalCapacityGb()
        {
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                var total = 0L; // 定义一个变量，用于存储总容量
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        total += Convert.ToInt64(item[Strings.mz("")]); // 累加容量
                    }
                }
                var totalGb = total / 1073741824L; // 转换为可读文本格式
                return totalGb.ToString() + Strings.mz("#ŅɃ"); // 返回结果
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.mz("") + ex.Message, // 输出错误信息
                    Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                    MessageBoxButtons.OK, // 按钮类型：确定
                    MessageBoxIcon.Hand); // 图标类型：错误
            }

            return Strings.mz(""); // 返回默认值
        }

        // 获取查询结果第一项的属性值
        public static string GetFirstQueryValue()
        {
            try
            {
                var searcher = // 创建一个 ManagementObjectSearcher 对象
                    new ManagementObjectSearcher(Strings.mz(""));
                using (var enumerator = searcher.Get().GetEnumerator()) // 获取一个枚举器
                {
                    while (enumerator.MoveNext()) // 遍历所有对象
                    {
                        var item = (ManagementObject)enumerator.Current; // 获取当前对象
                        return item[Strings.mz("")].ToString(); // 返回属性值
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Strings.mz("") + ex.Message, // 输出错误信息
                    Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                    MessageBoxButtons.OK, // 按钮类型：确定
                    MessageBoxIcon.Hand); // 图标类型：错误
            }

            return Strings.mz(""); // 返回默认值
        }
    }

    public class AssetUploader
    {
        // 异步方法，用于发送资产及保修信息到服务器
        public static async Task<bool> UploadAssetAsync(string serialNumber, string cpu, string ram, string osName, DateTime warrantyStart, int warrantyDuration, string owner, string status)
        {
            HttpClient client = new HttpClient(); // 创建 HttpClient 对象
            try
            {
                // 构造 HTTP POST 请求的内容
                var content = new StringContent(
                    JsonConvert.SerializeObject( // 将数据序列化为 JSON 字符串
                        new
                        {
                            serialnumber = serialNumber,// 序列号
                            cpu = cpu,// 处理器
                            ram = ram,// 内存
                            os = osName,// 操作系统
                            warranty_start = warrantyStart.ToString(Strings.mz("")), // 将日期转换为字符串
                            warranty_duration = warrantyDuration,// 保修年限
                            owner = owner,// 使用者
                            status = status// 状态
                        }),
                    Encoding.UTF8,
                    Strings.mz(""));

                var response = await client.PostAsync(Strings.mz(""), content); // 发送 HTTP 请求并等待响应
                if (response.IsSuccessStatusCode) // 如果响应状态码表示成功
                {
                    dynamic result = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync()); // 从响应中读取 JSON 数据并反序列化
                    if (result.message != null) // 如果响应中的 message 字段不为空
                    {
                        MessageBox.Show(string.Format(Strings.mz(""), (object)result.message), // 弹出消息框，显示响应中的 message 字段
                            Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                            MessageBoxButtons.OK, // 按钮类型：确定
                            MessageBoxIcon.Hand); // 图标类型：错误
                        return false; // 返回 false
                    }
                    MessageBox.Show(Strings.mz(""), // 弹出消息框
                                Strings.mz(""), // 消息框标题
                                MessageBoxButtons.OK, // 按钮类型：确定
                                MessageBoxIcon.Information); // 图标类型：信息
                    return true; // 返回
                }
                MessageBox.Show(Strings.mz(""), // 弹出消息框，提示发生错误
                  Strings.mz("@Ŷɱͭѳ"), // 消息框标题
                  MessageBoxButtons.OK, // 消息框按钮类型为确定
                  MessageBoxIcon.Hand); // 消息框图标类型为错误
                return false; // 返回 false
            }
            finally
            {
                client?.Dispose(); // 在异步代码块的 finally 块中释放 HttpClient 对象
            }
        }
    }
}
