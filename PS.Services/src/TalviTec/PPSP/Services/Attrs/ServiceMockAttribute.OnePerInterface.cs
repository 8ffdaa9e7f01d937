using System;

namespace TalviTec.PPSP.Services.Attrs
{
  /// <summary>
  /// Only interfaces may carry this attribute; it names the mock class used in place of the real
  /// implementation.
  /// </summary>
  [System.AttributeUsage(AttributeTargets.Interface)]
  public class ServiceMockAttribute : Attribute
  {
    public ServiceMockAttribute(Type implType)
    {
      ImplType = implType;
    }

    public Type ImplType { get; private set; }
  }
}
