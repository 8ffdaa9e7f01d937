using System;

namespace TalviTec.PPSP.Services.Attrs
{
  /// <summary>
  /// Only interfaces may carry this attribute; it names the concrete class that implements the
  /// marked service interface.
  /// </summary>
  [System.AttributeUsage(AttributeTargets.Interface)]
  public class ServiceImplAttribute : Attribute
  {
    public ServiceImplAttribute(Type implType)
    {
      ImplType = implType;
    }

    public Type ImplType { get; private set; }
  }
}
