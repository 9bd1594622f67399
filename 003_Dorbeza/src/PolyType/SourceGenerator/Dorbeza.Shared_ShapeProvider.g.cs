#nullable enable

namespace PolyType.SourceGenerator
{
    using global::PolyType.Abstractions;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PolyType.SourceGenerator.PolyTypeGenerator", "0.45.1+5228ee8652")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal sealed class ShapeProvider_Dorbeza_Shared : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        private ShapeProvider_Dorbeza_Shared()
        {
        }

        public static global::PolyType.SourceGenerator.ShapeProvider_Dorbeza_Shared Default { get; } = new();
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>? __UpdateZalraVex;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex> UpdateZalraVex => __UpdateZalraVex ?? __Init_Singleton(ref __UpdateZalraVex, this.__Create_UpdateZalraVex());
        private ITypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex> __Create_UpdateZalraVex()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>
            {
                CreatePropertiesFunc = __CreateProperties_UpdateZalraVex,
                CreateConstructorFunc = __CreateConstructor_UpdateZalraVex,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_UpdateZalraVex() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, string>
            {
                Name = "Id",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>)this.UpdateZalraVex,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.UpdateZalraVex obj) => obj.Id,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, string>
            {
                Name = "Version",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>)this.UpdateZalraVex,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.UpdateZalraVex obj) => obj.Version,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetProperty("Version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, string>
            {
                Name = "Location",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>)this.UpdateZalraVex,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.UpdateZalraVex obj) => obj.Location,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetProperty("Location", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, bool>
            {
                Name = "InForeground",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>)this.UpdateZalraVex,
                PropertyType = this.Boolean,
                Getter = static (ref global::Dorbeza.Shared.Messages.UpdateZalraVex obj) => obj.InForeground,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetProperty("InForeground", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_UpdateZalraVex() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, (string Id, string Version, string Location, bool InForeground)>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.UpdateZalraVex>)this.UpdateZalraVex,
                ParameterCount = 4,
                GetParametersFunc = __CreateConstructorParameters_UpdateZalraVex,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref (string Id, string Version, string Location, bool InForeground) state) => new global::Dorbeza.Shared.Messages.UpdateZalraVex(state.Id, state.Version, state.Location, state.InForeground),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(string), typeof(bool)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_UpdateZalraVex() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Id, string Version, string Location, bool InForeground), string>
            {
                Position = 0,
                Name = "Id",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string Id, string Version, string Location, bool InForeground) state, string value) => state.Id = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(string), typeof(bool)], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Id, string Version, string Location, bool InForeground), string>
            {
                Position = 1,
                Name = "Version",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string Id, string Version, string Location, bool InForeground) state, string value) => state.Version = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(string), typeof(bool)], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Id, string Version, string Location, bool InForeground), string>
            {
                Position = 2,
                Name = "Location",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string Id, string Version, string Location, bool InForeground) state, string value) => state.Location = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(string), typeof(bool)], null)?.GetParameters()[2],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Id, string Version, string Location, bool InForeground), bool>
            {
                Position = 3,
                Name = "InForeground",
                ParameterType = this.Boolean,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                Setter = static (ref (string Id, string Version, string Location, bool InForeground) state, bool value) => state.InForeground = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.UpdateZalraVex).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(string), typeof(bool)], null)?.GetParameters()[3],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin>? __DisableAAXPlugin;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin> DisableAAXPlugin => __DisableAAXPlugin ?? __Init_Singleton(ref __DisableAAXPlugin, this.__Create_DisableAAXPlugin());
        private ITypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin> __Create_DisableAAXPlugin()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin>
            {
                CreatePropertiesFunc = __CreateProperties_DisableAAXPlugin,
                CreateConstructorFunc = __CreateConstructor_DisableAAXPlugin,
                IsRecordType = true,
                IsTupleType = false,
            };
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_DisableAAXPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin, string>
            {
                Name = "Path",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin>)this.DisableAAXPlugin,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.DisableAAXPlugin obj) => obj.Path,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.DisableAAXPlugin).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_DisableAAXPlugin() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin, string>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin>)this.DisableAAXPlugin,
                ParameterCount = 1,
                GetParametersFunc = __CreateConstructorParameters_DisableAAXPlugin,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref string state) => new global::Dorbeza.Shared.Messages.DisableAAXPlugin(state),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.DisableAAXPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_DisableAAXPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<string, string>
            {
                Position = 0,
                Name = "Path",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref string state, string value) => state = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.DisableAAXPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null)?.GetParameters()[0],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin>? __RemovePlugin;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin> RemovePlugin => __RemovePlugin ?? __Init_Singleton(ref __RemovePlugin, this.__Create_RemovePlugin());
        private ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin> __Create_RemovePlugin()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.RemovePlugin>
            {
                CreatePropertiesFunc = __CreateProperties_RemovePlugin,
                CreateConstructorFunc = __CreateConstructor_RemovePlugin,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_RemovePlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.RemovePlugin, string>
            {
                Name = "Path",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.RemovePlugin>)this.RemovePlugin,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.RemovePlugin obj) => obj.Path,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.RemovePlugin).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.RemovePlugin, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType>
            {
                Name = "Type",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.RemovePlugin>)this.RemovePlugin,
                PropertyType = this.Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType,
                Getter = static (ref global::Dorbeza.Shared.Messages.RemovePlugin obj) => obj.Type,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.RemovePlugin).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Shared.Messages.RemovePlugin.PluginType), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_RemovePlugin() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.RemovePlugin, (string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type)>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.RemovePlugin>)this.RemovePlugin,
                ParameterCount = 2,
                GetParametersFunc = __CreateConstructorParameters_RemovePlugin,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref (string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type) state) => new global::Dorbeza.Shared.Messages.RemovePlugin(state.Path, state.Type),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.RemovePlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(global::Dorbeza.Shared.Messages.RemovePlugin.PluginType)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_RemovePlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type), string>
            {
                Position = 0,
                Name = "Path",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type) state, string value) => state.Path = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.RemovePlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(global::Dorbeza.Shared.Messages.RemovePlugin.PluginType)], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type), global::Dorbeza.Shared.Messages.RemovePlugin.PluginType>
            {
                Position = 1,
                Name = "Type",
                ParameterType = this.Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = global::Dorbeza.Shared.Messages.RemovePlugin.PluginType.AAX,
                Setter = static (ref (string Path, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType Type) state, global::Dorbeza.Shared.Messages.RemovePlugin.PluginType value) => state.Type = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.RemovePlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(global::Dorbeza.Shared.Messages.RemovePlugin.PluginType)], null)?.GetParameters()[1],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path>? __TouchVST3Path;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path> TouchVST3Path => __TouchVST3Path ?? __Init_Singleton(ref __TouchVST3Path, this.__Create_TouchVST3Path());
        private ITypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path> __Create_TouchVST3Path()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path>
            {
                CreatePropertiesFunc = __CreateProperties_TouchVST3Path,
                CreateConstructorFunc = __CreateConstructor_TouchVST3Path,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_TouchVST3Path() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.TouchVST3Path, string>
            {
                Name = "Path",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path>)this.TouchVST3Path,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.TouchVST3Path obj) => obj.Path,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.TouchVST3Path).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_TouchVST3Path() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.TouchVST3Path, string>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.TouchVST3Path>)this.TouchVST3Path,
                ParameterCount = 1,
                GetParametersFunc = __CreateConstructorParameters_TouchVST3Path,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref string state) => new global::Dorbeza.Shared.Messages.TouchVST3Path(state),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.TouchVST3Path).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_TouchVST3Path() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<string, string>
            {
                Position = 0,
                Name = "Path",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref string state, string value) => state = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.TouchVST3Path).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null)?.GetParameters()[0],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>? __InstallPlugin;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin> InstallPlugin => __InstallPlugin ?? __Init_Singleton(ref __InstallPlugin, this.__Create_InstallPlugin());
        private ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin> __Create_InstallPlugin()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>
            {
                CreatePropertiesFunc = __CreateProperties_InstallPlugin,
                CreateConstructorFunc = __CreateConstructor_InstallPlugin,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_InstallPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.InstallPlugin, string>
            {
                Name = "SourcePath",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>)this.InstallPlugin,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.InstallPlugin obj) => obj.SourcePath,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetProperty("SourcePath", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.InstallPlugin, string>
            {
                Name = "DestinationPath",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>)this.InstallPlugin,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.InstallPlugin obj) => obj.DestinationPath,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetProperty("DestinationPath", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.InstallPlugin, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType>
            {
                Name = "Type",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>)this.InstallPlugin,
                PropertyType = this.Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType,
                Getter = static (ref global::Dorbeza.Shared.Messages.InstallPlugin obj) => obj.Type,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetProperty("Type", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Dorbeza.Shared.Messages.InstallPlugin.PluginType), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_InstallPlugin() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.InstallPlugin, (string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type)>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin>)this.InstallPlugin,
                ParameterCount = 3,
                GetParametersFunc = __CreateConstructorParameters_InstallPlugin,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref (string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type) state) => new global::Dorbeza.Shared.Messages.InstallPlugin(state.SourcePath, state.DestinationPath, state.Type),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(global::Dorbeza.Shared.Messages.InstallPlugin.PluginType)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_InstallPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type), string>
            {
                Position = 0,
                Name = "SourcePath",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type) state, string value) => state.SourcePath = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(global::Dorbeza.Shared.Messages.InstallPlugin.PluginType)], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type), string>
            {
                Position = 1,
                Name = "DestinationPath",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref (string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type) state, string value) => state.DestinationPath = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(global::Dorbeza.Shared.Messages.InstallPlugin.PluginType)], null)?.GetParameters()[1],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type), global::Dorbeza.Shared.Messages.InstallPlugin.PluginType>
            {
                Position = 2,
                Name = "Type",
                ParameterType = this.Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = global::Dorbeza.Shared.Messages.InstallPlugin.PluginType.AAX,
                Setter = static (ref (string SourcePath, string DestinationPath, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType Type) state, global::Dorbeza.Shared.Messages.InstallPlugin.PluginType value) => state.Type = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.InstallPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(global::Dorbeza.Shared.Messages.InstallPlugin.PluginType)], null)?.GetParameters()[2],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin.PluginType>? __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin.PluginType> Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType => __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType ?? __Init_Singleton(ref __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType, this.__Create_Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType());
        private ITypeShape<global::Dorbeza.Shared.Messages.InstallPlugin.PluginType> __Create_Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_InstallPlugin_PluginType()
        {
            var enumShape = new global::PolyType.SourceGenModel.SourceGenEnumTypeShape<global::Dorbeza.Shared.Messages.InstallPlugin.PluginType, int>
            {
                UnderlyingType = this.Int32,
                Provider = this,
                Members = new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.Ordinal) {
                    ["AAX"] = 0,
                    ["VST3"] = 1,
                }
            };

            return enumShape;
        }
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.ServiceResponse>? __ServiceResponse;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.ServiceResponse> ServiceResponse => __ServiceResponse ?? __Init_Singleton(ref __ServiceResponse, this.__Create_ServiceResponse());
        private ITypeShape<global::Dorbeza.Shared.ServiceResponse> __Create_ServiceResponse()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.ServiceResponse>
            {
                CreatePropertiesFunc = __CreateProperties_ServiceResponse,
                CreateConstructorFunc = __CreateConstructor_ServiceResponse,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_ServiceResponse() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.ServiceResponse, bool>
            {
                Name = "Success",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.ServiceResponse>)this.ServiceResponse,
                PropertyType = this.Boolean,
                Getter = static (ref global::Dorbeza.Shared.ServiceResponse obj) => obj.Success,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.ServiceResponse).GetProperty("Success", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.ServiceResponse, string>
            {
                Name = "Message",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.ServiceResponse>)this.ServiceResponse,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.ServiceResponse obj) => obj.Message,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.ServiceResponse).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = false,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_ServiceResponse() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.ServiceResponse, (bool Success, string? Message)>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.ServiceResponse>)this.ServiceResponse,
                ParameterCount = 2,
                GetParametersFunc = __CreateConstructorParameters_ServiceResponse,
                ArgumentStateConstructorFunc = static () => new(Success: false, Message: default),
                ParameterizedConstructorFunc = static (ref (bool Success, string? Message) state) => new global::Dorbeza.Shared.ServiceResponse(state.Success, state.Message),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.ServiceResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(bool), typeof(string)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_ServiceResponse() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(bool Success, string? Message), bool>
            {
                Position = 0,
                Name = "Success",
                ParameterType = this.Boolean,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                Setter = static (ref (bool Success, string? Message) state, bool value) => state.Success = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.ServiceResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(bool), typeof(string)], null)?.GetParameters()[0],
            },
            new global::PolyType.SourceGenModel.SourceGenParameterShape<(bool Success, string? Message), string>
            {
                Position = 1,
                Name = "Message",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = false,
                IsNonNullable = false,
                IsPublic = true,
                HasDefaultValue = true,
                DefaultValue = default,
                Setter = static (ref (bool Success, string? Message) state, string? value) => state.Message = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.ServiceResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(bool), typeof(string)], null)?.GetParameters()[1],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.Echo>? __Echo;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.Echo> Echo => __Echo ?? __Init_Singleton(ref __Echo, this.__Create_Echo());
        private ITypeShape<global::Dorbeza.Shared.Messages.Echo> __Create_Echo()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.Echo>
            {
                CreatePropertiesFunc = __CreateProperties_Echo,
                CreateConstructorFunc = __CreateConstructor_Echo,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_Echo() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.Echo, string>
            {
                Name = "Message",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.Echo>)this.Echo,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.Echo obj) => obj.Message,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.Echo).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_Echo() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.Echo, string>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.Echo>)this.Echo,
                ParameterCount = 1,
                GetParametersFunc = __CreateConstructorParameters_Echo,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref string state) => new global::Dorbeza.Shared.Messages.Echo(state),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.Echo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_Echo() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<string, string>
            {
                Position = 0,
                Name = "Message",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref string state, string value) => state = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.Echo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null)?.GetParameters()[0],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<bool>? __Boolean;
        public global::PolyType.Abstractions.ITypeShape<bool> Boolean => __Boolean ?? __Init_Singleton(ref __Boolean, this.__Create_Boolean());
        private ITypeShape<bool> __Create_Boolean()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<bool>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }
        private global::PolyType.Abstractions.ITypeShape<int>? __Int32;
        public global::PolyType.Abstractions.ITypeShape<int> Int32 => __Int32 ?? __Init_Singleton(ref __Int32, this.__Create_Int32());
        private ITypeShape<int> __Create_Int32()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<int>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }
        private global::PolyType.Abstractions.ITypeShape<string>? __String;
        public global::PolyType.Abstractions.ITypeShape<string> String => __String ?? __Init_Singleton(ref __String, this.__Create_String());
        private ITypeShape<string> __Create_String()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<string>
            {
                IsRecordType = false,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState>? __ToggleStartupState;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState> ToggleStartupState => __ToggleStartupState ?? __Init_Singleton(ref __ToggleStartupState, this.__Create_ToggleStartupState());
        private ITypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState> __Create_ToggleStartupState()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState>
            {
                CreatePropertiesFunc = __CreateProperties_ToggleStartupState,
                CreateConstructorFunc = __CreateConstructor_ToggleStartupState,
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_ToggleStartupState() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.ToggleStartupState, bool>
            {
                Name = "IsEnabled",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState>)this.ToggleStartupState,
                PropertyType = this.Boolean,
                Getter = static (ref global::Dorbeza.Shared.Messages.ToggleStartupState obj) => obj.IsEnabled,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.ToggleStartupState).GetProperty("IsEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_ToggleStartupState() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.ToggleStartupState, bool>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.ToggleStartupState>)this.ToggleStartupState,
                ParameterCount = 1,
                GetParametersFunc = __CreateConstructorParameters_ToggleStartupState,
                ArgumentStateConstructorFunc = static () => false,
                ParameterizedConstructorFunc = static (ref bool state) => new global::Dorbeza.Shared.Messages.ToggleStartupState(state),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.ToggleStartupState).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(bool)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_ToggleStartupState() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<bool, bool>
            {
                Position = 0,
                Name = "IsEnabled",
                ParameterType = this.Boolean,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = false,
                Setter = static (ref bool state, bool value) => state = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.ToggleStartupState).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(bool)], null)?.GetParameters()[0],
            },
        ];
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage>? __UpdaterMessage;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage> UpdaterMessage => __UpdaterMessage ?? __Init_Singleton(ref __UpdaterMessage, this.__Create_UpdaterMessage());
        private ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage> __Create_UpdaterMessage()
        {
            var unionShape = new global::PolyType.SourceGenModel.SourceGenUnionTypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                BaseType = this.UpdaterMessage__Underlying,
                CreateUnionCasesFunc = __Create_UnionCases_UpdaterMessage,
                GetUnionCaseIndexFunc = __GetUnionCaseIndex_UpdaterMessage,
            };
            
            unionShape.Provider = this;
            return unionShape;
        }

        private global::PolyType.Abstractions.IUnionCaseShape[] __Create_UnionCases_UpdaterMessage() =>
        [
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.Echo, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.Echo,
                Name = "Echo",
                 Tag = 0,
                 IsTagSpecified = true,
                Index = 0,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.UpdateZalraVex, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.UpdateZalraVex,
                Name = "UpdateZalraVex",
                 Tag = 1,
                 IsTagSpecified = true,
                Index = 1,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.TouchVST3Path, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.TouchVST3Path,
                Name = "TouchVST3Path",
                 Tag = 2,
                 IsTagSpecified = true,
                Index = 2,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.InstallPlugin, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.InstallPlugin,
                Name = "InstallPlugin",
                 Tag = 3,
                 IsTagSpecified = true,
                Index = 3,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.RemovePlugin, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.RemovePlugin,
                Name = "RemovePlugin",
                 Tag = 4,
                 IsTagSpecified = true,
                Index = 4,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.EnableAAXPlugin,
                Name = "EnableAAXPlugin",
                 Tag = 5,
                 IsTagSpecified = true,
                Index = 5,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.DisableAAXPlugin, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.DisableAAXPlugin,
                Name = "DisableAAXPlugin",
                 Tag = 6,
                 IsTagSpecified = true,
                Index = 6,
            },
            new global::PolyType.SourceGenModel.SourceGenUnionCaseShape<global::Dorbeza.Shared.Messages.ToggleStartupState, global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                Type = this.ToggleStartupState,
                Name = "ToggleStartupState",
                 Tag = 8,
                 IsTagSpecified = true,
                Index = 7,
            },
        ];
        private int __GetUnionCaseIndex_UpdaterMessage(ref global::Dorbeza.Shared.Messages.UpdaterMessage value)
        {
            return (value switch {
                global::Dorbeza.Shared.Messages.Echo _ => 0,
                global::Dorbeza.Shared.Messages.UpdateZalraVex _ => 1,
                global::Dorbeza.Shared.Messages.TouchVST3Path _ => 2,
                global::Dorbeza.Shared.Messages.InstallPlugin _ => 3,
                global::Dorbeza.Shared.Messages.RemovePlugin _ => 4,
                global::Dorbeza.Shared.Messages.EnableAAXPlugin _ => 5,
                global::Dorbeza.Shared.Messages.DisableAAXPlugin _ => 6,
                global::Dorbeza.Shared.Messages.ToggleStartupState _ => 7,
                _ => -1
            });
        }
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage>? __UpdaterMessage__Underlying;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage> UpdaterMessage__Underlying => __UpdaterMessage__Underlying ?? __Init_Singleton(ref __UpdaterMessage__Underlying, this.__Create_UpdaterMessage__Underlying());
        private ITypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage> __Create_UpdaterMessage__Underlying()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.UpdaterMessage>
            {
                IsRecordType = true,
                IsTupleType = false,
            };
            
            objectShape.Provider = this;
            return objectShape;
        }
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin.PluginType>? __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin.PluginType> Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType => __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType ?? __Init_Singleton(ref __Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType, this.__Create_Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType());
        private ITypeShape<global::Dorbeza.Shared.Messages.RemovePlugin.PluginType> __Create_Dorbeza_Shared_Messages_Dorbeza_Shared_Messages_RemovePlugin_PluginType()
        {
            var enumShape = new global::PolyType.SourceGenModel.SourceGenEnumTypeShape<global::Dorbeza.Shared.Messages.RemovePlugin.PluginType, int>
            {
                UnderlyingType = this.Int32,
                Provider = this,
                Members = new global::System.Collections.Generic.Dictionary<string, int>(2, global::System.StringComparer.Ordinal) {
                    ["AAX"] = 0,
                    ["VST3"] = 1,
                }
            };

            return enumShape;
        }
        private global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin>? __EnableAAXPlugin;
        public global::PolyType.Abstractions.ITypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin> EnableAAXPlugin => __EnableAAXPlugin ?? __Init_Singleton(ref __EnableAAXPlugin, this.__Create_EnableAAXPlugin());
        private ITypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin> __Create_EnableAAXPlugin()
        {
            var objectShape = new global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin>
            {
                CreatePropertiesFunc = __CreateProperties_EnableAAXPlugin,
                CreateConstructorFunc = __CreateConstructor_EnableAAXPlugin,
                IsRecordType = true,
                IsTupleType = false,
            };
            objectShape.Provider = this;
            return objectShape;
        }

        private global::PolyType.Abstractions.IPropertyShape[] __CreateProperties_EnableAAXPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenPropertyShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin, string>
            {
                Name = "Path",
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin>)this.EnableAAXPlugin,
                PropertyType = this.String,
                Getter = static (ref global::Dorbeza.Shared.Messages.EnableAAXPlugin obj) => obj.Path,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.EnableAAXPlugin).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Type.EmptyTypes, null),
                IsField = false,
                IsGetterPublic = true,
                IsSetterPublic = false,
                IsGetterNonNullable = true,
                IsSetterNonNullable = false,
            },
        ];
        
        private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_EnableAAXPlugin() =>
            new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin, string>
            {
                DeclaringType = (global::PolyType.Abstractions.IObjectTypeShape<global::Dorbeza.Shared.Messages.EnableAAXPlugin>)this.EnableAAXPlugin,
                ParameterCount = 1,
                GetParametersFunc = __CreateConstructorParameters_EnableAAXPlugin,
                ArgumentStateConstructorFunc = static () => default,
                ParameterizedConstructorFunc = static (ref string state) => new global::Dorbeza.Shared.Messages.EnableAAXPlugin(state),
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.EnableAAXPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null),
                IsPublic = true,
            };

        private global::PolyType.Abstractions.IParameterShape[] __CreateConstructorParameters_EnableAAXPlugin() =>
        [
            new global::PolyType.SourceGenModel.SourceGenParameterShape<string, string>
            {
                Position = 0,
                Name = "Path",
                ParameterType = this.String,
                Kind = global::PolyType.Abstractions.ParameterKind.MethodParameter,
                IsRequired = true,
                IsNonNullable = true,
                IsPublic = true,
                HasDefaultValue = false,
                DefaultValue = default!,
                Setter = static (ref string state, string value) => state = value,
                AttributeProviderFunc = static () => typeof(global::Dorbeza.Shared.Messages.EnableAAXPlugin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [typeof(string)], null)?.GetParameters()[0],
            },
        ];
        private T __Init_Singleton<T>(ref T? field, T value)
            where T : class
            => global::System.Threading.Interlocked.CompareExchange(ref field, value, null) ?? value;
    }
}
