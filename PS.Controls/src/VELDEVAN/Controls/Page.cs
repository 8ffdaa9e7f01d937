/*
 * Exposes the portability page type under this namespace unchanged.
 */
using VELDEVAN.Controls.Helper.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class Page : VELDEVAN.Portability.Controls.Page
    {
    }
}
