/*
 * Wraps a native 3D line style in a managed object that adds vertex and arrow visibility switches
 * to the settings inherited from GSOStyle3D. Each constructor leaves m_pStyle pointing at a native
 * line style. That style is either new, a clone of another wrapper's or a raw pointer's style, or
 * the raw pointer itself. The properties cast m_pStyle to the line-style type and forward to
 * native getters and setters. Clone goes through the copy constructor, so the copy owns its own
 * native object.
 */
using System;
using System.Runtime.InteropServices;

namespace ZalveTia.Data
{
    //
    // 摘要:
    //     GSOLineStyle3D 二三维场景的线几何样式类。
    public class GSOLineStyle3D : GSOStyle3D
    {
        public unsafe GSOLineStyle3D()
        {
            // The base GSOStyle3D constructor has already run and skipped its own create, because
            // GetType() is GSOLineStyle3D there. This check likewise leaves any subclass to set
            // m_pStyle itself.
            if (GetType() == typeof(GSOLineStyle3D))
            {
                m_pStyle = (GSC.GSStyle*)GSC.MethodsAdapter.gsLineStyle3D_create();
                m_bDisposable = true;
            }
        }

        //
        // 摘要:
        //     初始化一个新的GSOLineStyle3D对象。
        //
        // 参数:
        //   style3D:
        //     新GSOLineStyle3D对象由style3D对象进行复制初始化。
        public unsafe GSOLineStyle3D(GSOLineStyle3D style3D)
        {
            bool bSucceeded = false;
            try
            {
                // If the clone call throws, bSucceeded stays false, so the finally block disposes
                // the partly built wrapper before the exception leaves the constructor.
                m_pStyle = GSC.MethodsAdapter.gsStyle_clone(style3D.gscHandle);
                m_bDisposable = true;
                bSucceeded = true;
            }
            finally
            {
                if (!bSucceeded)
                {
                    base.Dispose(true);
                }
            }
        }

        //
        // 摘要:
        //     初始化一个新的GSOLineStyle3D对象。
        //
        // 参数:
        //   pStyle:
        //     一个有效地GSLineStyle3D对象指针。
        //
        //   bCloned:
        //     若要GSOLineStyle3D对象占有GSLineStyle3D对象指针true,否则false。
        internal unsafe GSOLineStyle3D(GSC.GSLineStyle3D* pStyle, [MarshalAs(UnmanagedType.U1)] bool bCloned)
        {
            bool bSucceeded = false;
            try
            {
                if (bCloned)
                {
                    m_pStyle = GSC.MethodsAdapter.gsStyle_clone((GSC.GSStyle*)pStyle);
                    m_bDisposable = true;
                    bSucceeded = true;
                }
                else
                {
                    // Without cloning, the wrapper holds the caller's own pointer, so setting
                    // properties here changes the same native style the caller sees; m_bDisposable
                    // false records that this wrapper does not own it.
                    m_pStyle = (GSC.GSStyle*)pStyle;
                    m_bDisposable = false;
                    bSucceeded = true;
                }
            }
            finally
            {
                if (!bSucceeded)
                {
                    base.Dispose(true);
                }
            }
        }

        //
        // 摘要:
        //     是否绘制顶点。
        public unsafe bool VertexVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    // The native getter reports the flag as an unsigned value, and any nonzero
                    // value reads as true; with a null handle the property reads as false.
                    result = (Module1.pgsLineStyle3DGetVertexVisible((GSC.GSLineStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = false;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    // Writes pass 1 or 0 as a byte, and with a null handle the assignment is
                    // silently ignored.
                    Module1.pgsLineStyle3DSetVertexVisible((GSC.GSLineStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     是否绘制箭头。
        public unsafe bool ArrowVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    result = (Module1.pgsLineStyle3DGetArrowVisible((GSC.GSLineStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = false;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    Module1.pgsLineStyle3DSetArrowVisible((GSC.GSLineStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     克隆当前的线几何样式对象。
        //
        // 返回结果:
        //     当前线几何样式对象的克隆对象。
        //
        // 异常:
        //   System.ObjectDisposedException:
        //     当前对象已经被释放。
        public override unsafe GSOStyle Clone()
        {
            if (m_pStyle == null)
            {
                throw new ObjectDisposedException("GSOLineStyle3D", InternationalResources.GetString(InternationalResources.InnerHandelNull));
            }
            // A live handle is copied through the copy constructor, so the returned style can be
            // changed without touching this one.
            return new GSOLineStyle3D(this);
        }
    }
}
