/*
 * A base for configuration tabs whose two preview pictures follow the mouse. A subclass sets
 * BaseImagePath and BaseImageName and then calls SetDefaultImages, which writes the 2D picture to
 * TabInnerImage and the 3D picture to TabOutterImage. MouseEnterCommand swaps in variant pictures
 * named by the UiGroupCaption under the pointer, and MouseLeaveCommand puts the plain ones back.
 * Each path passes through GetBaseImagePath, which redirects the folder using GLOBAL_STATE at the
 * moment the images are set.
 */
using IxbeZa.CommonControls.UI.TreeConfiguration.Classes;
using IxbeZa.Revit.FramingExtensions4D.Classes.Utils;
using IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using IxbeZa.Wpf.Extensions.Base;
using IxbeZa.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;

namespace IxbeZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex
        {
            get;
            set;
        }

        /// <summary>
        /// This folder prefix should end in a backslash, because the file name is appended to it
        /// directly. While it is empty, the built paths are just the name plus its suffix.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// The file name stem; the _2D or _3D suffix, an optional variant part and .png are
        /// appended to it.
        /// </summary>
        public string BaseImageName = "";

        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : base(addTabAction, removeTabAction)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Example: with CNC_Nailing_Tab1 on a wall host without the steel tool, the inner picture
        /// ends in CNC_Nailing_Tab1_2D.png and the outer one in CNC_Nailing_Tab1_3D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// A non-blank parameter P gives name_3D_P.png; a null or blank parameter gives
        /// name_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its resource root replaced by the folder for the current host
        /// and tool. A path that does not contain that root comes back unchanged, because Replace
        /// finds nothing to swap.
        /// </summary>
        private string GetBaseImagePath()
        {
            string defaultPath = @"pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultPath = "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";

                // Any host other than a wall picks a floor folder: metal for the steel tool and
                // wood otherwise.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.Wall)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }

                    return BaseImagePath;
                }
            }

            // Example: the path ...\Resources\Images\Tabs\CNC\ becomes
            // ...\Resources\ImagesFloorMetal\Tabs\CNC\ on a non-wall host with the steel tool,
            // becomes ...\Resources\ImagesM\Tabs\CNC\ on a wall with the steel tool, and stays as
            // given on a wall without it.
            if(GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FrameHostType.Wall)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                }
                else
                {
                    return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
            }
            
            else
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultPath, "pack://application:,,,/IxbeZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }

                return BaseImagePath;
            }
        }

        /// <summary>
        /// This builds the 2D picture path in the same way; a parameter P gives name_2D_P.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// XmlIgnore keeps the command out of XML serialization. The getter creates the command on
        /// first read, and a value set from outside replaces it from then on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                }

                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                }

                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the pictures: DisplayImage picks the 2D variant
        /// and DisplayImageSecondary the 3D one, and a blank value falls back to the plain picture.
        /// For example, DisplayImage A with a blank secondary gives name_2D_A.png and name_3D.png.
        /// Any exception is caught and ignored.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption upperCaption)
                    {
                        if (!string.IsNullOrWhiteSpace(upperCaption.DisplayImage))
                        {
                            SetPrimaryImage(upperCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(upperCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(upperCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The parameter is ignored; the folder is recomputed from the current global state.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
