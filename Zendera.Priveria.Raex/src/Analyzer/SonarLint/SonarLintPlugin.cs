/*
 * Adapts the SonarAnalyzer C# rules to the analysis runner by exposing every analyzer in that
 * assembly, a set of diagnostic ids to switch off, and stub metadata references. IsUnreliable
 * flags a finding only when its rule is in one of the unreliable groups and the code the rule
 * depends on involves types the compilation could not resolve. Type-hierarchy rules go through the
 * super-type checks. The other groups go through a rule-specific list of expressions, and
 * ContainsUnresolvedType tests the type of each one. CreateAdditionalFiles emits an in-memory
 * SonarLint.xml listing the enabled rules this plugin owns, plus a project config when the project
 * is a test project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Zendera.Priveria.Raex.Core;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using SonarAnalyzer.Rules.CSharp;

namespace Zendera.Priveria.Raex.Analyzer.SonarLint
{
    /// <summary>
    /// SonarLint Analyzer Plugin
    /// </summary>
    internal class SonarLintPlugin : AnalyzerPlugin
    {
        /// <summary>
        /// File name joined to the application's base directory to form the AnalysisConfigPath
        /// written into the test project config.
        /// </summary>
        private const string AnalysisConfigFileName = "SonarQubeAnalysisConfig.xml";

        /// <summary>
        /// SonarLint rules that use symbolic execution (which means it may crash in unresolved code).
        /// </summary>
        private static readonly HashSet<string> SymbolicExecutionRules = new HashSet<string>
        {
            "S2583",
            "S2589",
            "S2259",
            "S3655",
            "S4158"
        };

        /// <summary>
        /// SonarLint rules that do only check the type of an event (e.g. <c>EventHandler</c> OR <c>EventHandler&lt;EventArgs&gt;</c>).
        /// </summary>
        private static readonly HashSet<string> EventTypeRules = new HashSet<string>
        {
            "S3908",
            "S3906"
        };

        /// <summary>
        /// SonarLint rules that inspect the super type (i.e. base class and interfaces) of a declaration.
        /// Those may yield wrong results if the super type cannot be resolved as we try to infer if the super type has a certain feature like interfaces, members, or constructors.
        /// </summary>
        private static readonly HashSet<string> TypeHierarchyRules = new HashSet<string>
        {
            "S100",
            "S1144",
            "S1172",
            "S2094",
            "S2166",
            "S2325",
            "S2360",
            "S3059",
            "S3400",
            "S4261"
        };

        /// <summary>
        /// SonarLint rules that may crash in some cases due to unresolved types.
        /// </summary>
        private static readonly HashSet<string> RulesUnreliableWithUnresolvedTypes = new HashSet<string>(SymbolicExecutionRules
            .Concat(TypeHierarchyRules)
            .Concat(EventTypeRules)
            .Concat(new[]
            {
                // RedundantBooleanLiteral, when the operand is located in an equality comparison or a conditional expression
                RedundantBooleanLiteralRule,
            }));

        /// <summary>
        /// Rule key for the SonarLint rule "RedundantBooleanLiteral".
        /// </summary>
        private const string RedundantBooleanLiteralRule = "S1125";

        /// <summary>
        /// All rule ids owned by SonarLint.
        /// </summary>
        /// <remarks>
        /// We use this to filter out rules when emitting the SonarLint.xml file.
        /// </remarks>
        private readonly Lazy<HashSet<string>> ownRuleIds;

        public SonarLintPlugin()
        {
            // Deferred so that Diagnostics is not evaluated during construction; the set is built
            // on the first CreateSonarLintXml call and reused for every later call.
            ownRuleIds = new Lazy<HashSet<string>>(() => Diagnostics.Select(rule => rule.Id).ToHashSet());
        }

        public override string Name => "SonarLint";

        public override string ShortName => "S";

        /// <summary>
        /// Takes every analyzer in the assembly that defines FlagsEnumZeroMember, a type used here
        /// only to locate that assembly; each read builds a new list.
        /// </summary>
        public override List<DiagnosticAnalyzer> DiagnosticAnalyzers => GetAllAnalyzersOfAssembly(typeof(FlagsEnumZeroMember).Assembly).ToList();

        /// <summary>
        /// Each read returns a fresh set, so changes a caller makes to one instance do not carry
        /// into the next.
        /// </summary>
        public override HashSet<string> DisabledDiagnostics => new HashSet<string>
        {
            "S9999-cpd",
            "S9999-log",
            "S9999-metadata",
            "S9999-metrics",
            "S9999-symbolRef",
            "S9999-token-type",
            "S9999-warning",
            "S3904",
            "S3990",
            "S3992",
            "S1128"
        };

        public override List<MetadataReference> AnalysisReferences => AnalysisStubs.References;

        /// <summary>
        /// The cheap source-tree and rule-id tests run before the tree is searched and a semantic
        /// model is requested, so most findings return false without any semantic work.
        /// </summary>
        public override bool IsUnreliable(Diagnostic diagnostic, Compilation compilation)
        {
            // Diagnostics with no source location, such as those at Location.None, have no tree
            // and are kept as reliable.
            var syntaxTree = diagnostic.Location.SourceTree;
            if (syntaxTree == null)
            {
                return false;
            }

            if (!RulesUnreliableWithUnresolvedTypes.Contains(diagnostic.Id))
            {
                return false;
            }

            // FindNode returns the smallest node whose span covers the diagnostic span, and the
            // helpers walk upward from it.
            var node = syntaxTree.GetRoot().FindNode(diagnostic.Location.SourceSpan);

            var semanticModel = compilation.GetSemanticModel(syntaxTree);
            // Type-hierarchy rules are decided by the declaration's super types rather than by
            // expression types, so they return here.
            if (TypeHierarchyRules.Contains(diagnostic.Id))
            {
                return MayDependOnUnresolvedSuperType(node, semanticModel);
            }

            // For S1125 on `flag == true`, the operands `flag` and `true` are checked; if either
            // type contains an error type, the finding is unreliable, and an empty expression list
            // makes Any return false.
            return GetExpressionsThatMustResolve(diagnostic.Id, node)
                .Any(expression => ContainsUnresolvedType(semanticModel.GetTypeInfo(expression).Type));
        }

        /// <summary>
        /// Maps a rule id to the expressions whose types the rule relies on; for symbolic-execution
        /// rules the sequence is lazy, so the Any in IsUnreliable stops at the first unresolved
        /// type.
        /// </summary>
        private static IEnumerable<ExpressionSyntax> GetExpressionsThatMustResolve(string ruleId, SyntaxNode node)
        {
            if (SymbolicExecutionRules.Contains(ruleId))
            {
                // Symbolic Execution performs constant propagation and value assumptions.
                // What we do here is to find the innermost member declaration of the node (e.g. a method) and analyze all expression in it, including lambdas and local methods.
                // If there is no such member, the whole file is analyzed.
                SyntaxNode? containingMember = node.AncestorsAndSelf()
                    .OfType<MemberDeclarationSyntax>()
                    .FirstOrDefault();
                containingMember ??= node.SyntaxTree.GetRoot();
                return containingMember.DescendantNodes()
                    .OfType<ExpressionSyntax>()
                    // Some expressions have no type by definition
                    .Where(expression => !AlwaysHasErrorType(expression));
            }

            if (EventTypeRules.Contains(ruleId))
            {
                // EventTypeRules should only be relevant if the diagnostic is located on the event itself
                return GetEventTypes(node);
            }

            if (ruleId == RedundantBooleanLiteralRule)
            {
                // RedundantBooleanLiteral
                // This one checks the operands of equality comparisons and conditional expressions.
                return GetOperandsOfBooleanExpression(node);
            }

            // Any other rule id has no expressions to check, which makes its findings count as
            // reliable.
            return [];
        }

        /// <summary>
        /// Drops expressions that GetTypeInfo cannot type, so they are not taken for unresolved
        /// types: in `nameof(x)` the `nameof` identifier is dropped but `x` is still checked, and
        /// in `where T : unmanaged` the `unmanaged` name is dropped.
        /// </summary>
        private static bool AlwaysHasErrorType(ExpressionSyntax expression)
        {
            // The outer `when` runs the inner switch on the identifier's parent; an identifier
            // with any other parent keeps its type check.
            return expression switch
            {
                // Never has a type and will always raise exceptions on GetTypeInfo
                OmittedArraySizeExpressionSyntax => true,
                IdentifierNameSyntax name when name.Parent switch
                {
                    // The identifier of a nameof(...) invocation never has a type
                    InvocationExpressionSyntax invocation => invocation.Expression == name
                                                             && SyntaxFacts.GetContextualKeywordKind(name.Identifier.ValueText) == SyntaxKind.NameOfKeyword,
                    // Defines type constraints like "where TBase : unmanaged", in those cases it refers to constraints instead of the actual types unmanaged or notnull
                    TypeConstraintSyntax when name.Identifier.ValueText is "notnull" or "unmanaged" => true,
                    _ => false
                } => true,
                _ => false
            };
        }

        /// <summary>
        /// Only the nearest binary or conditional ancestor counts: starting from `true` in `a ==
        /// true &amp;&amp; b`, the search stops at `a == true` and yields `a` and `true`, while in
        /// `x &amp;&amp; true` the nearest binary is not an equality, so the result is empty and no
        /// outer expression is searched.
        /// </summary>
        private static List<ExpressionSyntax> GetOperandsOfBooleanExpression(SyntaxNode node) => node
            .AncestorsAndSelf()
            .FirstOrDefault(ancestor => ancestor is BinaryExpressionSyntax or ConditionalExpressionSyntax) switch
            {
                BinaryExpressionSyntax binaryExpression when binaryExpression.IsKind(SyntaxKind.EqualsExpression) || binaryExpression.IsKind(SyntaxKind.NotEqualsExpression) => new List<ExpressionSyntax>
                {
                    binaryExpression.Left, binaryExpression.Right
                },
                ConditionalExpressionSyntax conditionalExpression => new List<ExpressionSyntax>
                {
                    conditionalExpression.Condition, conditionalExpression.WhenTrue, conditionalExpression.WhenFalse
                },
                _ => []
            };

        /// <summary>
        /// Uses the nearest event declaration around the node; the declared handler type is a
        /// TypeSyntax, which is an ExpressionSyntax, so GetTypeInfo can check it, and
        /// `EventHandler&lt;Foo&gt;` with `Foo` unresolved is flagged through its type argument.
        /// </summary>
        private static List<ExpressionSyntax> GetEventTypes(SyntaxNode node)
        {
            SyntaxNode eventDeclaration = node.AncestorsAndSelf().FirstOrDefault(ancestor => ancestor is EventFieldDeclarationSyntax or EventDeclarationSyntax);
            switch (eventDeclaration)
            {
                case EventFieldDeclarationSyntax fieldDeclaration:
                    return new List<ExpressionSyntax>
                    {
                        fieldDeclaration.Declaration.Type
                    };
                case EventDeclarationSyntax propertyDeclaration:
                    return new List<ExpressionSyntax>
                    {
                        propertyDeclaration.Type
                    };
                default:
                    // A node outside any event declaration yields no expressions, so the finding
                    // counts as reliable.
                    return [];
            }
        }

        /// <summary>
        /// Returns <c>true</c> if the declaration may be interpreted to differently because we cannot resolve a super type.
        /// </summary>
        private static bool MayDependOnUnresolvedSuperType(SyntaxNode node, SemanticModel semanticModel)
        {
            // BaseTypeDeclarationSyntax is itself a MemberDeclarationSyntax, so its case must come
            // first; a local function found before any member, or no enclosing declaration, ends
            // in false.
            switch (node.AncestorsAndSelf().FirstOrDefault(ancestor => ancestor is MemberDeclarationSyntax or LocalFunctionStatementSyntax))
            {
                case BaseTypeDeclarationSyntax declaration:
                    return HasUnresolvedSuperType(declaration, semanticModel);
                case MemberDeclarationSyntax memberDeclaration:
                    return MayOverrideOrImplementUnresolvedMember(memberDeclaration, semanticModel);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns <c>true</c> if the given declaration has an unresolved super type.
        /// </summary>
        private static bool HasUnresolvedSuperType(BaseTypeDeclarationSyntax declaration, SemanticModel semanticModel)
        {
            var symbol = semanticModel.GetDeclaredSymbol(declaration);
            if (symbol == null)
            {
                return false;
            }

            // Unlike HasUnresolvedDirectSuperType, this walks the whole base-class chain and all
            // inherited interfaces, so an unresolved grandparent class also marks the finding.
            return GetBaseTypes(symbol).Any(ContainsUnresolvedType) || symbol.AllInterfaces.Any(ContainsUnresolvedType);
        }

        /// <summary>
        /// Returns <c>true</c> if the given member be overriding or implementing a symbol that cannot be resolved.
        /// </summary>
        private static bool MayOverrideOrImplementUnresolvedMember(MemberDeclarationSyntax member, SemanticModel semanticModel)
        {
            // BasePropertyDeclarationSyntax also covers indexers and events with accessors, so an
            // explicit implementation such as `int IFoo.Count { get; }` is decided solely by
            // whether `IFoo` resolves.
            ExplicitInterfaceSpecifierSyntax explicitInterfaceSpecifier = member switch
            {
                MethodDeclarationSyntax method => method.ExplicitInterfaceSpecifier,
                BasePropertyDeclarationSyntax property => property.ExplicitInterfaceSpecifier,
                _ => null
            };
            if (explicitInterfaceSpecifier != null)
            {
                return ContainsUnresolvedType(semanticModel.GetTypeInfo(explicitInterfaceSpecifier.Name).Type);
            }

            // Event field declarations reach this point through the field branch and yield an
            // event symbol; fields, constructors, operators and a null symbol fail the checks
            // below and return false.
            var symbol = GetDeclaredSymbol(member, semanticModel);
            var mayOverrideSymbol = symbol is IMethodSymbol { MethodKind: MethodKind.Ordinary }
                                    || symbol is IPropertySymbol or IEventSymbol;
            if (!mayOverrideSymbol)
            {
                return false;
            }

            // A null overridden member means the base member could not be found, for example
            // because the base class is an error type.
            if (symbol.IsOverride)
            {
                return GetOverriddenMember(symbol) == null;
            }

            // A public instance member of a type whose direct base or interfaces are unresolved
            // may implement a member that cannot be seen; non-public and static members are kept
            // as reliable.
            return symbol.DeclaredAccessibility == Accessibility.Public
                   && !symbol.IsStatic
                   && HasUnresolvedDirectSuperType(symbol.ContainingType);
        }

        /// <summary>
        /// Returns <c>true</c> if the given type's super type (i.e. base type and interfaces) cannot be resolved.
        /// </summary>
        private static bool HasUnresolvedDirectSuperType(INamedTypeSymbol type)
        {
            // Checks only the direct base class, but for each directly listed interface also
            // checks the interfaces it inherits.
            return ContainsUnresolvedType(type.BaseType) || type.Interfaces.Any(directInterface => ContainsUnresolvedType(directInterface) || directInterface.AllInterfaces.Any(ContainsUnresolvedType));
        }

        private static ISymbol GetDeclaredSymbol(MemberDeclarationSyntax member, SemanticModel semanticModel)
        {
            // A field declaration has no symbol of its own, so GetDeclaredSymbol is given a
            // variable declarator instead.
            if (member is BaseFieldDeclarationSyntax field)
            {
                // Fields may have multiple variables per declaration but they are all the same type, thus we can use the first.
                return semanticModel.GetDeclaredSymbol(field.Declaration.Variables.First());
            }

            return semanticModel.GetDeclaredSymbol(member);
        }

        /// <summary>
        /// Returns null both for an override whose base member is missing and for symbol kinds
        /// other than method, property and event.
        /// </summary>
        private static ISymbol GetOverriddenMember(ISymbol symbol) => symbol switch
        {
            IMethodSymbol method => method.OverriddenMethod,
            IPropertySymbol property => property.OverriddenProperty,
            IEventSymbol eventSymbol => eventSymbol.OverriddenEvent,
            _ => null
        };

        /// <summary>
        /// Returns all base types of the given type.
        /// </summary>
        /// <remarks>The type itself is not part of the returned collection.</remarks>
        private static IEnumerable<INamedTypeSymbol> GetBaseTypes(INamedTypeSymbol type)
        {
            // The walk ends when BaseType is null, which happens after System.Object and
            // immediately for interfaces.
            INamedTypeSymbol baseType = type.BaseType;
            while (baseType != null)
            {
                yield return baseType;
                baseType = baseType.BaseType;
            }
        }

        /// <summary>
        /// Recursive: `List&lt;Foo[]&gt;` with `Foo` unresolved passes through the named type, then
        /// the array argument, then the error element type, and returns true. Unbound generics such
        /// as `List&lt;&gt;` return false before their type arguments are inspected, and a null
        /// type, pointers and type parameters also return false.
        /// </summary>
        private static bool ContainsUnresolvedType(ITypeSymbol type)
        {
            return type switch
            {
                IErrorTypeSymbol => true,
                INamedTypeSymbol { IsUnboundGenericType: true } => false,
                INamedTypeSymbol namedTypeSymbol => namedTypeSymbol.TypeArguments.Any(ContainsUnresolvedType),
                IArrayTypeSymbol arrayType => ContainsUnresolvedType(arrayType.ElementType),
                _ => false
            };
        }

        /// <summary>
        /// SonarLint.xml is always produced; the test project config is added only when
        /// isTestProject is true.
        /// </summary>
        public override List<AdditionalText> CreateAdditionalFiles(IReadOnlyCollection<DiagnosticDescriptor> enabledRules, bool isTestProject)
        {
            var additionalFiles = new List<AdditionalText>
            {
                CreateSonarLintXml(enabledRules)
            };
            if (isTestProject)
            {
                additionalFiles.Add(CreateTestProjectConfig());
            }

            return additionalFiles;
        }

        /// <summary>
        /// Generates an xml file containing all activated SonarLint rules that are defined in this plugin.
        /// </summary>
        private AdditionalText CreateSonarLintXml(IReadOnlyCollection<DiagnosticDescriptor> enabledRules)
        {
            // Rule ids not owned by this plugin are dropped via ownRuleIds, and Distinct plus
            // ordinal ordering make equal rule sets produce identical XML, and so the same hash
            // and path.
            var rules = enabledRules
                .Select(rule => rule.Id)
                .Where(ownRuleIds.Value.Contains)
                .Distinct()
                .OrderBy(id => id, StringComparer.Ordinal)
                .Select(ruleId => new XElement("Rule", new XElement("Key", ruleId)));
            string xmlContent = new XDocument(new XElement("AnalysisInput", new XElement("Rules", rules))).ToString();

            // different rule ids also need a different file path, so we use a hash of the content to generate the path
            string contentHash =
                Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(xmlContent)));
            // Because the path comes from the content hash, rule sets {S100, S1125} given in
            // either order share one path, while any different set gets another.
            return new InMemoryAdditionalText($"raex/{contentHash}/SonarLint.xml", xmlContent);
        }

        private static AdditionalText CreateTestProjectConfig()
        {
            XNamespace ns = "http://www.sonarsource.com/msbuild/analyzer/2021/1";
            var path = Path.Combine(AppContext.BaseDirectory, AnalysisConfigFileName);
            // Marks the project type as Test and points AnalysisConfigPath at the file in the
            // application's base directory; unlike SonarLint.xml, this file always uses the same
            // path.
            var xmlContent = new XDocument(
                new XElement(ns + "SonarProjectConfig",
                    new XElement(ns + "AnalysisConfigPath", path),
                    new XElement(ns + "ProjectType", "Test")
                )
            ).ToString();
            return new InMemoryAdditionalText("raex/test/SonarProjectConfig.xml", xmlContent);
        }
    }
}
