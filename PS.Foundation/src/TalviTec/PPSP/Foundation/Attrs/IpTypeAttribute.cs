/*
 * Checks that a property's value is an IP address of the kind named by a second property of the
 * same object. IsValid reads that second property by reflection through GetProperty, tests the
 * text with CIPAddressCheck, and fails when the required match is missing. AllowMultiple lets one
 * property carry several of these attributes.
 */
using System;
using System.Reflection;
using System.Windows;
using System.ComponentModel;

using TalviTec.PPSP.Foundation.Resources.Messages;
using System.ComponentModel.DataAnnotations;

namespace TalviTec.PPSP.Foundation.Attrs
{
    /// <summary>
    /// IPアドレスのValidation属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class IpTypeAttribute : ValidationAttribute
    {
        private string ipTypeProperty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipTypeProperty">IP Typeにバインドされているプロパティの名前</param>
        /// <param name="errorMsg">ValidationStrings.resxのリソース名</param>
        public IpTypeAttribute(string ipTypeProperty, string errorMsg)
            : base()
        {
            // Only the name is kept; the property is looked up again on each validation, so its
            // current value is used every time.
            this.ipTypeProperty = ipTypeProperty;
            this.ErrorMessageResourceType = typeof(ValidationStrings);
            this.ErrorMessageResourceName = errorMsg;
        }

        /// <summary>
        /// プロパティの値取得メソッド
        /// </summary>
        /// <param name="control">プロパティを持つオブジェクト</param>
        /// <param name="name">プロパティ名</param>
        /// <returns>プロパティの値</returns>
        public object GetProperty(object control, string name)
        {
            if (control != null)
            {
                // Non-public and static properties are found as well as public instance ones; a
                // null control or an unknown name yields null.
                PropertyInfo info = control.GetType().GetProperty(name,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static);
                
                if (info != null)
                {
                    return info.GetValue(control, null);
                }
            }
            return null;
        }

        /// <summary>
        /// 正常な値かを確認する。
        /// </summary>
        /// <param name="value">バインドプロパティの値</param>
        /// <param name="validationContext">バインドオブジェクトの参照</param>
        /// <returns>結果</returns>
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // Read before the null check on value, so the named property must exist and hold an
            // IpTypeContents even when value is null: a null here makes the unboxing throw
            // NullReferenceException.
            var ipType = (IpTypeContents)GetProperty(validationContext.ObjectInstance, ipTypeProperty);

            // IPアドレスを入力してないばあいはTRUE
            if (value == null)
            {
                return ValidationResult.Success;
            }
            // The text from value.ToString() is what gets checked, so an empty string reaches
            // CIPAddressCheck rather than passing as null does.
            var ipObj = new CIPAddressCheck(value.ToString());
            // A check whose GetAddr is empty passes without looking at ipType.
            if (ipObj.GetAddr != "")
            {
                // Both passes when either match holds, while IPv4 and IPv6 each need their own
                // match; an ipType outside these three cases passes.
                switch (ipType)
                {
                    case IpTypeContents.Both:
                        if (!(ipObj.Ipv6Match || ipObj.Ipv4Match))
                        {
                            // Any result other than ValidationResult.Success counts as a failure,
                            // even one with an empty message.
                            return new ValidationResult(string.Empty);
                        }
                        break;
                    case IpTypeContents.IPv4:
                        if (!ipObj.Ipv4Match)
                        {
                            return new ValidationResult(string.Empty);
                        }
                        break;
                    case IpTypeContents.IPv6:
                        if (!ipObj.Ipv6Match) 
                        {
                            return new ValidationResult(string.Empty);
                        }
                        break;
                }
            }
            return ValidationResult.Success;
        }
    }
}
