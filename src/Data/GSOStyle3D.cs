/*
 * Base wrapper for 3D scene styles that can create a plain native 3D style. It exposes five on/off
 * rendering switches (depth test, texture, light, single color, both faces), which read and write
 * that native object through m_pStyle. Derived styles such as GSOLineStyle3D keep these switches
 * but supply their own native object, because creation here happens only when the exact type is
 * GSOStyle3D. Each switch tolerates a null handle: reads fall back to a fixed default and writes
 * are dropped.
 */
namespace ZalveTia.Data
{
    //
    // 摘要:
    //     GSOStyle3D 二三维场景中对象的样式基类。
    public class GSOStyle3D : GSOStyle
    {
        public unsafe GSOStyle3D()
        {
            // For new GSOLineStyle3D(), this constructor runs first with GetType() returning
            // GSOLineStyle3D. The test fails, so only the derived constructor creates a native
            // style.
            if (GetType() == typeof(GSOStyle3D))
            {
                m_pStyle = (GSC.GSStyle*)GSC.MethodsAdapter.gsStyle3D_create();
                m_bDisposable = true;
            }
        }

        //
        // 摘要:
        //     是否启用深度测试。
        public unsafe bool UsingDepthTest
        {
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    // A nonzero result from the native getter means on. Without a handle, depth
                    // testing reads as off, while the texture, light, single color and both-face
                    // switches read as on.
                    result = (Module1.pgsStyle3DGetUsingDepthTest((GSC.GSStyle3D*)m_pStyle) != 0u);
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
                    // Writes send 1 or 0 as a byte and do nothing when there is no handle, so a
                    // later read returns the fixed default rather than the assigned value.
                    Module1.pgsStyle3DSetUsingDepthTest((GSC.GSStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     是否使用纹理。
        public unsafe bool UsingTexture
        {
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    result = (Module1.pgsStyle3DGetUsingTexture((GSC.GSStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = true;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    Module1.pgsStyle3DSetUsingTexture((GSC.GSStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     是否启用光照。
        public unsafe bool UsingLight
        {
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    result = (Module1.pgsStyle3DGetUsingLight((GSC.GSStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = true;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    Module1.pgsStyle3DSetUsingLight((GSC.GSStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     是否启用单色设置。
        public unsafe bool UsingSingleColor
        {
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    result = (Module1.pgsStyle3DGetUsingSingleColor((GSC.GSStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = true;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    Module1.pgsStyle3DSetUsingSingleColor((GSC.GSStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     是否双面图元。
        public unsafe bool UsingBothFace
        {
            get
            {
                bool result;
                if (m_pStyle != null)
                {
                    result = (Module1.pgsStyle3DGetUsingBothFace((GSC.GSStyle3D*)m_pStyle) != 0u);
                }
                else
                {
                    result = true;
                }
                return result;
            }
            set
            {
                if (m_pStyle != null)
                {
                    Module1.pgsStyle3DSetUsingBothFace((GSC.GSStyle3D*)m_pStyle, value ? ((byte)1) : ((byte)0));
                }
            }
        }

        //
        // 摘要:
        //     克隆当前的几何样式对象对象。
        //
        // 返回结果:
        //     Object类型的克隆对象。
        public override GSOStyle Clone()
        {
            // The base version returns null; GSOLineStyle3D overrides this to return a real copy
            // of its native style.
            return null;
        }
    }
}
