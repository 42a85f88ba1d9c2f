using System;

namespace Core.Model
{
    /// <summary>
    /// 翻译引擎类型
    /// </summary>
    [Serializable]
    public enum TranslateEngineType : int
    {
        /// <summary>
        /// 未定义。（排序靠前）
        /// </summary>
        Undefined = -1,

        /// <summary>
        /// 核心记忆库
        /// </summary>
        CoreMemoryLib = 0,

        /// <summary>
        /// 用户记忆库
        /// </summary>
        UserMemoryLib = 10,

        /// <summary>
        /// 讯飞翻译
        /// </summary>
        Uth = 20,

        /// <summary>
        /// 搜狗翻译
        /// </summary>
        Sogou = 30,

        /// <summary>
        /// 谷歌翻译
        /// </summary>
        Google = 40,

        /// <summary>
        /// 译匯君翻译
        /// </summary>
        FanYiJun = 50,

        /// <summary>
        /// 通用文库
        /// </summary>
        CyleZoNormal = 60,

        /// <summary>
        /// 国际项目部文库
        /// </summary>
        CyleZoInternationalProject = 70,

        /// <summary>
        /// 金融文库
        /// </summary>
        CyleZoFinancial = 80,

        /// <summary>
        /// 法律合同文库
        /// </summary>
        CyleZoLegalContract = 90,

        /// <summary>
        /// 专利文库
        /// </summary>
        CyleZoPatent = 100,

        /// <summary>
        /// 生物医药文库
        /// </summary>
        CyleZoBiologicalMedicine = 110,

        /// <summary>
        /// IT通讯文库
        /// </summary>
        CyleZoItCommunication = 111,

        /// <summary>
        /// 旅游口语文库
        /// </summary>
        CyleZoTravelingSpokenLanguage = 112,

        /// <summary>
        /// 新闻媒体文库
        /// </summary>
        CyleZoNewsMedia = 113,

        /// <summary>
        /// 乙方翻译
        /// </summary>
        Mt = 120,

        /// <summary>
        /// 亚特曼 -- 医药
        /// </summary>
        AtmanMedical = 130,

        /// <summary>
        /// 亚特曼 -- 时政
        /// </summary>
        AtmanPolitical = 131,

        /// <summary>
        /// 亚特曼 -- 法律
        /// </summary>
        AtmanLaw = 132,

        /// <summary>
        /// 亚特曼 -- 电气专利
        /// </summary>
        AtmanPatentElectrical = 133,

        /// <summary>
        /// 亚特曼 -- 科技
        /// </summary>
        AtmanTechnology = 134,

        /// <summary>
        /// 亚特曼 -- 金融
        /// </summary>
        AtmanFinance = 135,

        /// <summary>
        /// 东北大学翻译
        /// </summary>
        Niu = 140,

        /// <summary>
        /// 东北大学翻译2.0
        /// </summary>
        Niu2 = 141,

        /// <summary>
        /// 百度翻译
        /// </summary>
        Baidu = 150,

        /// <summary>
        /// 有道翻译
        /// </summary>
        YouDao = 160,

        /// <summary>
        /// 必应翻译
        /// </summary>
        Bing = 170,

        /// <summary>
        /// Papago翻译
        /// </summary>
        Papago = 180,

        /// <summary>
        /// 阿里翻译
        /// </summary>
        Ali = 190,

        /// <summary>
        /// Yandex翻译
        /// </summary>
        Yandex = 200,

        /// <summary>
        /// 亚马逊翻译
        /// </summary>
        Amazon = 210,

        /// <summary>
        /// DeeL翻译
        /// </summary>
        DeepL = 220,

        /// <summary>
        /// 离线东北大学翻译
        /// </summary>
        OfflineNiu = 230,

        /// <summary>
        /// Term
        /// </summary>
        Term = 240,

        /// <summary>
        /// 离线搜狗翻译
        /// </summary>
        OfflineSogou = 250,

        /// <summary>
        /// IBM翻译
        /// </summary>
        IBM = 260,

        /// <summary>
        /// 枚举末尾
        /// </summary>
        End = 990
    }
}
