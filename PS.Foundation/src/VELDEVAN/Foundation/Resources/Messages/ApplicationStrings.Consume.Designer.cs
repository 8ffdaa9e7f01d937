namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 2幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence2_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence2_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 3幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence3_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence3_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 4幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence4_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence4_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 5幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence5_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence5_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 6幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence6_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence6_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 7幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence7_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence7_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 8幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットA、搬送ベルトユニットAは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence8_Fudou_R3a {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence8_Fudou_R3a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Kit A 9幅 交換.
        /// </summary>
        public static string Consume_KitA_ExchangeSequence9 {
            get {
                return ResourceManager.GetString("Consume_KitA_ExchangeSequence9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence1_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence1_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence2_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence2_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence3_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence3_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence4_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence4_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence5_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence5_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence6_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence6_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence7_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence7_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットB、搬送ベルトユニットBは同時交換。
        ///
        ///同時交換しないとジャム、故障の原因となる。.
        /// </summary>
        public static string Consume_KitB_ExchangeSequence8_Fudou_R3b {
            get {
                return ResourceManager.GetString("Consume_KitB_ExchangeSequence8_Fudou_R3b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 作業担当者用クリーニングキット 交換.
        /// </summary>
        public static string Consume_OperatorCleaning_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_OperatorCleaning_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Преобразовать «Предупреждение о защите индикатора» в «Чернила».
        /// </summary>
        public static string Consume_PreserveToInk {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (1) Нажмите [Оставшиеся чернила] и затем нажмите [Для защиты чернил]..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (2) Если появилось сообщение предупреждения, прочтите его, а затем нажмите [OK]..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (3) Нажмите [Экстренная остановка], а затем выключите машину с помощью автоматического выключателя..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (4) Заставьте машину отдыхать в течение 30 минут или более..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (5) Включите питание. После того, как появится экран инструкции по милисекунде вместе, нажмите клавишу [Пуск]..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на (6) Когда появится сообщение об оставшихся чернилах, нажмите [Оставшиеся чернила], затем [Установить скорость] и завершите установку..
        /// </summary>
        public static string Consume_PreserveToInk_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Замена расходных деталей.
        /// </summary>
        public static string Consume_Replacement {
            get {
                return ResourceManager.GetString("Consume_Replacement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Останавливаться.
        /// </summary>
        public static string Consume_Replacement_Finish {
            get {
                return ResourceManager.GetString("Consume_Replacement_Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Начинать.
        /// </summary>
        public static string Consume_Replacement_Start {
            get {
                return ResourceManager.GetString("Consume_Replacement_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Начинать (внести Imprimer резерв).
        /// </summary>
        public static string Consume_Replacement_Start_PRAA {
            get {
                return ResourceManager.GetString("Consume_Replacement_Start_PRAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence1_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence1_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence2_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence2_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence3_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence3_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence4_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence4_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence5_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence5_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットA　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitA_ExchangeSequence6_Fudou_R1A {
            get {
                return ResourceManager.GetString("Consume_RollerUnitA_ExchangeSequence6_Fudou_R1A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence1_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence1_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence2_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence2_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence3_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence3_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence4_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence4_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence5_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence5_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着ローラユニットAは、搬送ベルトユニットB　同時交換。同時交換しないとジャム・故障の原因となる.
        /// </summary>
        public static string Consume_RollerUnitB_ExchangeSequence6_Fudou_R1B {
            get {
                return ResourceManager.GetString("Consume_RollerUnitB_ExchangeSequence6_Fudou_R1B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※漏水の原因となるので、枚数管理を確認して適切な時期に交換を行う.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence1_Fudou {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence1_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※漏水の原因となるので、枚数管理を確認して適切な時期に交換を行う.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence2_Fudou {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence2_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※漏水の原因となるので、枚数管理を確認して適切な時期に交換を行う.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence3_Fudou {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence3_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※漏水の原因となるので、枚数管理を確認して適切な時期に交換を行う.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence4_Fudou {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence4_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 排煙フィルター 交換.
        /// </summary>
        public static string Consume_SmokeRemovalFilter_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_SmokeRemovalFilter_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Замена расходных деталей.
        /// </summary>
        public static string Consume_Title {
            get {
                return ResourceManager.GetString("Consume_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на トナーボトルK 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※使用中にトナー漏れやトナー切れを生じた場合、
        ///
        ///色混じり故障に繋がる場合があるので、
        ///
        ///早めの交換をする。.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence1_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence1_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※不正な残量表示が出た場合は、交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence1_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence1_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 帯電クリーニングロール 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence10 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на トナーボトルM 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※使用中にトナー漏れやトナー切れを生じた場合、
        ///
        ///色混じり故障に繋がる場合があるので、
        ///
        ///早めの交換をする。.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence2_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence2_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※不正な残量表示が出た場合は、交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence2_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence2_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на トナーボトルC 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※使用中にトナー漏れやトナー切れを生じた場合、
        ///
        ///色混じり故障に繋がる場合があるので、
        ///
        ///早めの交換をする。.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence3_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence3_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※不正な残量表示が出た場合は、交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence3_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence3_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на トナーボトルY 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※使用中にトナー漏れやトナー切れを生じた場合、
        ///
        ///色混じり故障に繋がる場合があるので、
        ///
        ///早めの交換をする。.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence4_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence4_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※不正な残量表示が出た場合は、交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence4_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence4_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 感光体K 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※同色のパッケージがなくなっている場合やトナーボトルで取り出しづらい場合は感光体→トナーボトルの順で交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence5_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence5_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※感光体交換後は正常に印刷できる事を確認してからトナーボトルを交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence5_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence5_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 感光体M 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※同色のパッケージがなくなっている場合やトナーボトルで取り出しづらい場合は感光体→トナーボトルの順で交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence6_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence6_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※感光体交換後は正常に印刷できる事を確認してからトナーボトルを交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence6_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence6_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 感光体C 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※同色のパッケージがなくなっている場合やトナーボトルで取り出しづらい場合は感光体→トナーボトルの順で交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence7_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence7_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※感光体交換後は正常に印刷できる事を確認してからトナーボトルを交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence7_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence7_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 感光体Y 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※同色のパッケージがなくなっている場合やトナーボトルで取り出しづらい場合は感光体→トナーボトルの順で交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence8_Fudou_Ka {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence8_Fudou_Ka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※感光体交換後は正常に印刷できる事を確認してからトナーボトルを交換する.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence8_Fudou_Kb {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence8_Fudou_Kb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 感光体中継ローラK 交換.
        /// </summary>
        public static string Consume_Toner_ExchangeSequence9 {
            get {
                return ResourceManager.GetString("Consume_Toner_ExchangeSequence9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ユーザー使用状況.
        /// </summary>
        public static string Consume_UserConsume_lbl {
            get {
                return ResourceManager.GetString("Consume_UserConsume_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着器付近まで移動すると危険。定着器付近での作業時は十分注意する。.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence1_Fudou {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence1_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着器付近まで移動すると危険。定着器付近での作業時は十分注意する。.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence2_Fudou {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence2_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着器付近まで移動すると危険。定着器付近での作業時は十分注意する。.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence3_Fudou {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence3_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ※定着器付近まで移動すると危険。定着器付近での作業時は十分注意する。.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence4_Fudou {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence4_Fudou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 廃棄トナーボトル 交換.
        /// </summary>
        public static string Consume_WasteTonerBottle_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_WasteTonerBottle_ExchangeSequence8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ワイパーキットA 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ワイパーキットB 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ワイパーキットC 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ワイパーキットY 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ワイパーキットK 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на レーザーヘッドクリーニングキット 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 露光ランプクリーニングキット 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 給紙予熱フィルターAキット 交換.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Consumerable Info.
        /// </summary>
        public static string consumerable_Info {
            get {
                return ResourceManager.GetString("consumerable_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ({0} % осталось).
        /// </summary>
        public static string consumerable_remain_percentage {
            get {
                return ResourceManager.GetString("consumerable_remain_percentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Список расходных материалов.
        /// </summary>
        public static string consumerable_title {
            get {
                return ResourceManager.GetString("consumerable_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Конец.
        /// </summary>
        public static string consumption_filter_end_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_end_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Начало месяца.
        /// </summary>
        public static string consumption_filter_fisical_start_month_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_fisical_start_month_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Начинать.
        /// </summary>
        public static string consumption_filter_start_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ALL.
        /// </summary>
        public static string consumption_paperSize_showAll {
            get {
                return ResourceManager.GetString("consumption_paperSize_showAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Pie Chart of Consumption.
        /// </summary>
        public static string consumptionPieChartView_title {
            get {
                return ResourceManager.GetString("consumptionPieChartView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на История.
        /// </summary>
        public static string consumptiontrend_display_history {
            get {
                return ResourceManager.GetString("consumptiontrend_display_history", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Время фискального календаря.
        /// </summary>
        public static string consumptiontrend_fisical_rbt {
            get {
                return ResourceManager.GetString("consumptiontrend_fisical_rbt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Время.
        /// </summary>
        public static string consumptiontrend_timespan_rbt {
            get {
                return ResourceManager.GetString("consumptiontrend_timespan_rbt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Consumption Trend Chart.
        /// </summary>
        public static string consumptionTrendView_title {
            get {
                return ResourceManager.GetString("consumptionTrendView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Consumption Information.
        /// </summary>
        public static string consumptionView_title {
            get {
                return ResourceManager.GetString("consumptionView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 内容.
        /// </summary>
        public static string ContentsText {
            get {
                return ResourceManager.GetString("ContentsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Contextual Help Guide.
        /// </summary>
        public static string ContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Conversion Value Lists.
        /// </summary>
        public static string conversionValue_title {
            get {
                return ResourceManager.GetString("conversionValue_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Conveying Setting.
        /// </summary>
        public static string conveyor_Information {
            get {
                return ResourceManager.GetString("conveyor_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Echange.
        /// </summary>
        public static string conveyor_Speed_Chang_btn {
            get {
                return ResourceManager.GetString("conveyor_Speed_Chang_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Range of number of copies.
        /// </summary>
        public static string Copies_range_label {
            get {
                return ResourceManager.GetString("Copies_range_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Copie.
        /// </summary>
        public static string copy_btn {
            get {
                return ResourceManager.GetString("copy_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Subject (Edited).
        /// </summary>
        public static string Correction_Setting_Title {
            get {
                return ResourceManager.GetString("Correction_Setting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Type.
        /// </summary>
        public static string Correction_Types {
            get {
                return ResourceManager.GetString("Correction_Types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Echange.
        /// </summary>
        public static string correction_Value_Change_btn {
            get {
                return ResourceManager.GetString("correction_Value_Change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на DEBUG CONSOLE.
        /// </summary>
        public static string CosoleWindow_title {
            get {
                return ResourceManager.GetString("CosoleWindow_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Couvrir Configuration ( édité ).
        /// </summary>
        public static string cover_Config_Title {
            get {
                return ResourceManager.GetString("cover_Config_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Coverage Estimation.
        /// </summary>
        public static string coverageEstimation_start_title {
            get {
                return ResourceManager.GetString("coverageEstimation_start_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Coverage Estimation Result.
        /// </summary>
        public static string CoverageEstimationResultView_title {
            get {
                return ResourceManager.GetString("CoverageEstimationResultView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Визуализация цветового охвата.
        /// </summary>
        public static string cpmp_colorGamutDisplay_btn {
            get {
                return ResourceManager.GetString("cpmp_colorGamutDisplay_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Color Profile.
        /// </summary>
        public static string cpmp_colorProfile {
            get {
                return ResourceManager.GetString("cpmp_colorProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на CPMP - Color Profile Creation.
        /// </summary>
        public static string cpmp_colorProfileCreation_title {
            get {
                return ResourceManager.GetString("cpmp_colorProfileCreation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Do you want to use the standard Color Profile created?.
        /// </summary>
        public static string cpmp_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("cpmp_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на print file ( structure d&apos;imprimé CP ).
        /// </summary>
        public static string cpmp_file_printerConfigFile_lbl {
            get {
                return ResourceManager.GetString("cpmp_file_printerConfigFile_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Fin.
        /// </summary>
        public static string cpmp_main_end_btn {
            get {
                return ResourceManager.GetString("cpmp_main_end_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Only Gray Color (%).
        /// </summary>
        public static string cpmp_Other_PureC_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureC_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на MAX only Magenta color (%).
        /// </summary>
        public static string cpmp_Other_PureM_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureM_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на MAX only Yellow color (%).
        /// </summary>
        public static string cpmp_Other_PureY_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureY_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Must be more than Max total ink.
        /// </summary>
        public static string cpmp_ultraLow_lbl {
            get {
                return ResourceManager.GetString("cpmp_ultraLow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Colorimetric limit (D50,2° Observer).
        /// </summary>
        public static string cpmp_useLimit_lbl {
            get {
                return ResourceManager.GetString("cpmp_useLimit_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на CPMP.
        /// </summary>
        public static string cpmp_utility {
            get {
                return ResourceManager.GetString("cpmp_utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на CPMP - Color Profile Management Program.
        /// </summary>
        public static string cpmp_utility_title {
            get {
                return ResourceManager.GetString("cpmp_utility_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Create.
        /// </summary>
        public static string cpmpCreate_btn {
            get {
                return ResourceManager.GetString("cpmpCreate_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Set default.
        /// </summary>
        public static string cpmpDefSetting_btn {
            get {
                return ResourceManager.GetString("cpmpDefSetting_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на ja v1.9.
        /// </summary>
        public static string CPMPLocale_title {
            get {
                return ResourceManager.GetString("CPMPLocale_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Основная область действия.
        /// </summary>
        public static string cpmpMainWindow_title {
            get {
                return ResourceManager.GetString("cpmpMainWindow_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Save.
        /// </summary>
        public static string cpmpSave_btn {
            get {
                return ResourceManager.GetString("cpmpSave_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Create.
        /// </summary>
        public static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Creep Adjustment.
        /// </summary>
        public static string CreepAdjustment_Title {
            get {
                return ResourceManager.GetString("CreepAdjustment_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Creep Adjustment Total.
        /// </summary>
        public static string CreepAdjustmentTotal_Title {
            get {
                return ResourceManager.GetString("CreepAdjustmentTotal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Croper Marks.
        /// </summary>
        public static string CropMark_Title {
            get {
                return ResourceManager.GetString("CropMark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Croper Marks All Signatures.
        /// </summary>
        public static string CropMarkAllSignatures_Title {
            get {
                return ResourceManager.GetString("CropMarkAllSignatures_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Croper Marks Type.
        /// </summary>
        public static string CropMarkType_Title {
            get {
                return ResourceManager.GetString("CropMarkType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Csv Code Inspection Result.
        /// </summary>
        public static string CsvCodeInspectionResult_title {
            get {
                return ResourceManager.GetString("CsvCodeInspectionResult_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Csv Code Inspection.
        /// </summary>
        public static string csvinspection_dialog_title {
            get {
                return ResourceManager.GetString("csvinspection_dialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Длина пути подачи бумаги:.
        /// </summary>
        public static string CurPrinter_PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("CurPrinter_PaperPathLength_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на текущая установка.
        /// </summary>
        public static string current_Setting_Title {
            get {
                return ResourceManager.GetString("current_Setting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Current Control Temperature.
        /// </summary>
        public static string current_Temperature_title {
            get {
                return ResourceManager.GetString("current_Temperature_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 0°.
        /// </summary>
        public static string CustomImposer_Angle_0 {
            get {
                return ResourceManager.GetString("CustomImposer_Angle_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 180°.
        /// </summary>
        public static string CustomImposer_Angle_180 {
            get {
                return ResourceManager.GetString("CustomImposer_Angle_180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 270°.
        /// </summary>
        public static string CustomImposer_Angle_270 {
            get {
                return ResourceManager.GetString("CustomImposer_Angle_270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на 90°.
        /// </summary>
        public static string CustomImposer_Angle_90 {
            get {
                return ResourceManager.GetString("CustomImposer_Angle_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Back.
        /// </summary>
        public static string CustomImposer_Back_title {
            get {
                return ResourceManager.GetString("CustomImposer_Back_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Delete.
        /// </summary>
        public static string CustomImposer_Delete_title {
            get {
                return ResourceManager.GetString("CustomImposer_Delete_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Desired header and footer:.
        /// </summary>
        public static string CustomImposer_DesiredHeader_title {
            get {
                return ResourceManager.GetString("CustomImposer_DesiredHeader_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Edit.
        /// </summary>
        public static string CustomImposer_Edit_title {
            get {
                return ResourceManager.GetString("CustomImposer_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Поиск локализованной строки, похожей на Selected page is bring forward..
        /// </summary>
        public static string CustomImposer_Forefront_title {
            get {
                return ResourceManager.GetString("CustomImposer_Forefront_title", resourceCulture);
            }
        }
    }
}
