/*
 * A 10-pixel gray bar with an arrow for collapsing a side panel. Each left-button release flips
 * IsCollpased, swaps the arrow and raises Click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace SplitContainerEx
{
    /// <summary>
    /// 侧边栏折叠条：点击时切换 IsCollpased 并引发 Click，由页面隐藏或显示侧边栏
    /// </summary>
    public class SplitContainerE : Border
    {
        private readonly TextBlock arrow = new TextBlock { Text = "◀", VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };

        public SplitContainerE()
        {
            Width = 10;
            Background = Brushes.LightGray;
            Cursor = Cursors.Hand;
            Child = arrow;
            MouseLeftButtonUp += (sender, e) =>
            {
                // The state flips before Click is raised, so handlers read the new value.
                IsCollpased = !IsCollpased;
                // ▶ when collapsed, ◀ when open.
                arrow.Text = IsCollpased ? "▶" : "◀";
                Click?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// Starts false, and only the click handler changes it.
        /// </summary>
        public bool IsCollpased { get; private set; }

        public event EventHandler Click;
    }
}
