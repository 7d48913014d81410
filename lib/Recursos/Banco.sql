-- Local database of the program (PostgreSQL), applied by Programa.AtualizarBanco in one transaction.
-- Idempotent: tables are created when missing, reference rows are inserted only into an empty table.
-- Reference data comes first; the program's own tables follow at the end.

CREATE TABLE IF NOT EXISTS uf (
  sigla varchar(2) PRIMARY KEY,
  nome varchar(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS municipio (
  codigo integer PRIMARY KEY,
  nome varchar(100) NOT NULL,
  siglauf varchar(2) NOT NULL REFERENCES uf (sigla)
);

CREATE TABLE IF NOT EXISTS grupoveiculo (
  codigo integer PRIMARY KEY,
  nome varchar(60) NOT NULL,
  validamotor boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS tipoveiculo (
  codigo integer PRIMARY KEY,
  nome varchar(60) NOT NULL,
  codgrupoveiculo integer NOT NULL REFERENCES grupoveiculo (codigo)
);

CREATE TABLE IF NOT EXISTS carrocaria (codigo integer PRIMARY KEY, nome varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS categoriaveiculo (codigo integer PRIMARY KEY, nome varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS combustivel (codigo integer PRIMARY KEY, nome varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS especie (codigo integer PRIMARY KEY, nome varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS cor (codigo integer PRIMARY KEY, nome varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS observacao (codigo integer PRIMARY KEY, descricao varchar(1000) NOT NULL);
CREATE TABLE IF NOT EXISTS apontamentovistoria (codigo integer PRIMARY KEY, descricao varchar(200) NOT NULL);

CREATE TABLE IF NOT EXISTS servico (
  codigo integer PRIMARY KEY,
  nome varchar(100) NOT NULL,
  transferencia boolean NOT NULL
);

-- localchassi / localmotor: where the make stamps the chassi and engine numbers.
CREATE TABLE IF NOT EXISTS marca (
  codigo integer PRIMARY KEY,
  nome varchar(100) NOT NULL,
  localchassi varchar(300),
  localmotor varchar(300)
);

-- The inspection groups each vehicle group and inspection type checks; items and conditions belong to the group code.
CREATE TABLE IF NOT EXISTS grupovistoria (
  codigo integer NOT NULL,
  codgrupoveiculo integer NOT NULL REFERENCES grupoveiculo (codigo),
  codtipoinspecaomovel integer NOT NULL,
  descricao varchar(100) NOT NULL,
  PRIMARY KEY (codigo, codgrupoveiculo, codtipoinspecaomovel)
);

CREATE TABLE IF NOT EXISTS itemvistoria (
  codgrupo integer NOT NULL,
  codigo integer NOT NULL,
  descricao varchar(100) NOT NULL,
  PRIMARY KEY (codgrupo, codigo)
);

CREATE TABLE IF NOT EXISTS condicaovistoria (
  codgrupo integer NOT NULL,
  coditem integer NOT NULL,
  codigo integer NOT NULL,
  descricao varchar(200) NOT NULL,
  resultado integer NOT NULL, -- CondicaoVistoria.EnResultado: 0 aprovado, 1 reprovado, 2 não se aplica
  PRIMARY KEY (codgrupo, coditem, codigo),
  FOREIGN KEY (codgrupo, coditem) REFERENCES itemvistoria (codgrupo, codigo)
);

INSERT INTO uf (sigla, nome)
SELECT * FROM (VALUES
  ('AC', 'Acre'), ('AL', 'Alagoas'), ('AP', 'Amapá'), ('AM', 'Amazonas'), ('BA', 'Bahia'),
  ('CE', 'Ceará'), ('DF', 'Distrito Federal'), ('ES', 'Espírito Santo'), ('GO', 'Goiás'),
  ('MA', 'Maranhão'), ('MT', 'Mato Grosso'), ('MS', 'Mato Grosso do Sul'), ('MG', 'Minas Gerais'),
  ('PA', 'Pará'), ('PB', 'Paraíba'), ('PR', 'Paraná'), ('PE', 'Pernambuco'), ('PI', 'Piauí'),
  ('RJ', 'Rio de Janeiro'), ('RN', 'Rio Grande do Norte'), ('RS', 'Rio Grande do Sul'),
  ('RO', 'Rondônia'), ('RR', 'Roraima'), ('SC', 'Santa Catarina'), ('SP', 'São Paulo'),
  ('SE', 'Sergipe'), ('TO', 'Tocantins')
) v (sigla, nome)
WHERE NOT EXISTS (SELECT 1 FROM uf);

-- IBGE codes: every capital, and some cities of BA and SP.
INSERT INTO municipio (codigo, nome, siglauf)
SELECT * FROM (VALUES
  (1200401, 'Rio Branco', 'AC'), (2704302, 'Maceió', 'AL'), (1600303, 'Macapá', 'AP'),
  (1302603, 'Manaus', 'AM'), (2927408, 'Salvador', 'BA'), (2304400, 'Fortaleza', 'CE'),
  (5300108, 'Brasília', 'DF'), (3205309, 'Vitória', 'ES'), (5208707, 'Goiânia', 'GO'),
  (2111300, 'São Luís', 'MA'), (5103403, 'Cuiabá', 'MT'), (5002704, 'Campo Grande', 'MS'),
  (3106200, 'Belo Horizonte', 'MG'), (1501402, 'Belém', 'PA'), (2507507, 'João Pessoa', 'PB'),
  (4106902, 'Curitiba', 'PR'), (2611606, 'Recife', 'PE'), (2211001, 'Teresina', 'PI'),
  (3304557, 'Rio de Janeiro', 'RJ'), (2408102, 'Natal', 'RN'), (4314902, 'Porto Alegre', 'RS'),
  (1100205, 'Porto Velho', 'RO'), (1400100, 'Boa Vista', 'RR'), (4205407, 'Florianópolis', 'SC'),
  (3550308, 'São Paulo', 'SP'), (2800308, 'Aracaju', 'SE'), (1721000, 'Palmas', 'TO'),
  (2910800, 'Feira de Santana', 'BA'), (2933307, 'Vitória da Conquista', 'BA'),
  (2905701, 'Camaçari', 'BA'), (2914802, 'Itabuna', 'BA'), (2919207, 'Lauro de Freitas', 'BA'),
  (2913606, 'Ilhéus', 'BA'), (2918407, 'Juazeiro', 'BA'),
  (3509502, 'Campinas', 'SP'), (3548500, 'Santos', 'SP'), (3518800, 'Guarulhos', 'SP'),
  (3543402, 'Ribeirão Preto', 'SP'), (3549904, 'São José dos Campos', 'SP'),
  (3552205, 'Sorocaba', 'SP'), (3534401, 'Osasco', 'SP')
) v (codigo, nome, siglauf)
WHERE NOT EXISTS (SELECT 1 FROM municipio);

INSERT INTO grupoveiculo (codigo, nome, validamotor)
SELECT * FROM (VALUES
  (1, 'MOTOCICLETAS E SIMILARES', true), (2, 'VEÍCULOS LEVES', true),
  (3, 'VEÍCULOS PESADOS', true), (4, 'REBOQUES E SEMIRREBOQUES', false)
) v (codigo, nome, validamotor)
WHERE NOT EXISTS (SELECT 1 FROM grupoveiculo);

INSERT INTO tipoveiculo (codigo, nome, codgrupoveiculo)
SELECT * FROM (VALUES
  (2, 'CICLOMOTOR', 1), (3, 'MOTONETA', 1), (4, 'MOTOCICLETA', 1), (5, 'TRICICLO', 1), (21, 'QUADRICICLO', 1),
  (6, 'AUTOMÓVEL', 2), (13, 'CAMIONETA', 2), (23, 'CAMINHONETE', 2), (25, 'UTILITÁRIO', 2),
  (7, 'MICRO-ÔNIBUS', 3), (8, 'ÔNIBUS', 3), (14, 'CAMINHÃO', 3), (17, 'CAMINHÃO TRATOR', 3),
  (10, 'REBOQUE', 4), (11, 'SEMIRREBOQUE', 4)
) v (codigo, nome, codgrupoveiculo)
WHERE NOT EXISTS (SELECT 1 FROM tipoveiculo);

INSERT INTO carrocaria (codigo, nome)
SELECT * FROM (VALUES
  (1, 'NÃO APLICÁVEL'), (2, 'ABERTA'), (3, 'FECHADA/BAÚ'), (4, 'BASCULANTE'), (5, 'CABINE DUPLA'),
  (6, 'TANQUE'), (7, 'GRANELEIRA'), (8, 'CARROCERIA DE ÔNIBUS')
) v (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM carrocaria);

INSERT INTO categoriaveiculo (codigo, nome)
SELECT * FROM (VALUES
  (1, 'PARTICULAR'), (2, 'ALUGUEL'), (3, 'APRENDIZAGEM'), (4, 'OFICIAL'), (5, 'COLEÇÃO'),
  (6, 'MISSÃO DIPLOMÁTICA')
) v (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM categoriaveiculo);

INSERT INTO combustivel (codigo, nome)
SELECT * FROM (VALUES
  (1, 'ÁLCOOL'), (2, 'GASOLINA'), (3, 'DIESEL'), (4, 'GÁS NATURAL VEICULAR'), (5, 'ÁLCOOL/GASOLINA'),
  (6, 'ELÉTRICO'), (7, 'HÍBRIDO'), (8, 'SEM COMBUSTÍVEL')
) v (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM combustivel);

INSERT INTO especie (codigo, nome)
SELECT * FROM (VALUES
  (1, 'PASSAGEIRO'), (2, 'CARGA'), (3, 'MISTO'), (4, 'COMPETIÇÃO'), (5, 'TRAÇÃO'), (6, 'ESPECIAL'),
  (7, 'COLEÇÃO')
) v (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM especie);

INSERT INTO cor (codigo, nome)
SELECT * FROM (VALUES
  (1, 'AMARELA'), (2, 'AZUL'), (3, 'BEGE'), (4, 'BRANCA'), (5, 'CINZA'), (6, 'DOURADA'), (7, 'GRENÁ'),
  (8, 'LARANJA'), (9, 'MARROM'), (10, 'PRATA'), (11, 'PRETA'), (12, 'ROSA'), (13, 'ROXA'),
  (14, 'VERDE'), (15, 'VERMELHA'), (16, 'FANTASIA')
) v (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM cor);

INSERT INTO observacao (codigo, descricao)
SELECT * FROM (VALUES
  (1, 'VEÍCULO APRESENTADO EM BOM ESTADO DE CONSERVAÇÃO.'),
  (2, 'NUMERAÇÃO DO MOTOR DE DIFÍCIL ACESSO.'),
  (3, 'VEÍCULO COM AVARIAS NA LATARIA.'),
  (4, 'PLAQUETA DE IDENTIFICAÇÃO AUSENTE.')
) v (codigo, descricao)
WHERE NOT EXISTS (SELECT 1 FROM observacao);

-- Code 1 means no remark (FormCadastrarLaudoSCLV counts any other code as a remark).
INSERT INTO apontamentovistoria (codigo, descricao)
SELECT * FROM (VALUES
  (1, 'SEM APONTAMENTOS'), (2, 'PLACA DIANTEIRA AUSENTE'), (3, 'PLACA TRASEIRA AUSENTE'),
  (4, 'PLACA ILEGÍVEL OU DANIFICADA'), (5, 'LACRE AUSENTE OU ROMPIDO')
) v (codigo, descricao)
WHERE NOT EXISTS (SELECT 1 FROM apontamentovistoria);

-- Code 127 is RENAVE in FormCadastrarLaudoSCLV.
INSERT INTO servico (codigo, nome, transferencia)
SELECT * FROM (VALUES
  (1, 'Transferência de propriedade', true), (2, 'Alteração de características', false),
  (3, 'Regularização de motor', false), (4, 'Segunda via do CRV', false),
  (5, 'Mudança de município', false), (127, 'RENAVE - entrada em estoque', false)
) v (codigo, nome, transferencia)
WHERE NOT EXISTS (SELECT 1 FROM servico);

INSERT INTO marca (codigo, nome, localchassi, localmotor)
SELECT * FROM (VALUES
  (1, 'CHEVROLET', 'Assoalho sob o banco dianteiro direito; etiquetas nas colunas das portas.', 'Bloco do motor, lado esquerdo, junto à caixa de câmbio.'),
  (2, 'VOLKSWAGEN', 'Torre do amortecedor dianteiro direito, no cofre do motor.', 'Bloco do motor, lado esquerdo, acima do filtro de óleo.'),
  (3, 'FIAT', 'Assoalho sob o banco dianteiro direito.', 'Bloco do motor, parte traseira, junto à caixa de câmbio.'),
  (4, 'FORD', 'Parede corta-fogo, no cofre do motor.', 'Bloco do motor, lado direito, abaixo do coletor de escape.'),
  (5, 'TOYOTA', 'Parede corta-fogo, no cofre do motor; etiqueta na coluna da porta.', 'Bloco do motor, lado esquerdo, na parte dianteira.'),
  (6, 'HONDA', 'Coluna de direção, lado direito (motocicletas); parede corta-fogo (automóveis).', 'Carcaça do motor, lado esquerdo, abaixo do cilindro.'),
  (7, 'HYUNDAI', 'Parede corta-fogo, no cofre do motor.', 'Bloco do motor, parte traseira, junto à caixa de câmbio.'),
  (8, 'RENAULT', 'Torre do amortecedor dianteiro direito.', 'Bloco do motor, parte dianteira, lado direito.'),
  (9, 'YAMAHA', 'Coluna de direção, lado direito.', 'Carcaça do motor, lado esquerdo, abaixo do cilindro.'),
  (10, 'MERCEDES-BENZ', 'Longarina dianteira direita do chassi.', 'Bloco do motor, lado esquerdo, abaixo da bomba injetora.')
) v (codigo, nome, localchassi, localmotor)
WHERE NOT EXISTS (SELECT 1 FROM marca);

-- Groups: 1 chassi and 2 engine (identification, the only ones of type 21, RENAVE), 3 lights, 4 tyres.
-- The engine group is left out where the vehicle group has no engine.
INSERT INTO grupovistoria (codigo, codgrupoveiculo, codtipoinspecaomovel, descricao)
SELECT g.codigo, v.codigo, t.tipo, g.descricao
FROM (VALUES (1, 'CHASSI E IDENTIFICAÇÃO'), (2, 'MOTOR'), (3, 'ILUMINAÇÃO E SINALIZAÇÃO'), (4, 'PNEUS E RODAS')) g (codigo, descricao)
CROSS JOIN grupoveiculo v
CROSS JOIN (VALUES (1), (18), (21)) t (tipo)
WHERE (g.codigo <> 2 OR v.validamotor) AND (t.tipo <> 21 OR g.codigo <= 2)
  AND NOT EXISTS (SELECT 1 FROM grupovistoria);

INSERT INTO itemvistoria (codgrupo, codigo, descricao)
SELECT * FROM (VALUES
  (1, 1, 'NUMERAÇÃO DO CHASSI'), (1, 2, 'PLACAS E LACRE'),
  (2, 1, 'NUMERAÇÃO DO MOTOR'), (2, 2, 'ESCAPAMENTO'),
  (3, 1, 'FARÓIS'), (3, 2, 'LANTERNAS E INDICADORES DE DIREÇÃO'), (3, 3, 'BUZINA'),
  (4, 1, 'PNEUS'), (4, 2, 'RODAS')
) v (codgrupo, codigo, descricao)
WHERE NOT EXISTS (SELECT 1 FROM itemvistoria);

INSERT INTO condicaovistoria (codgrupo, coditem, codigo, descricao, resultado)
SELECT * FROM (VALUES
  (1, 1, 1, 'LEGÍVEL E CONFERE COM O DOCUMENTO', 0), (1, 1, 2, 'COM SINAIS DE ADULTERAÇÃO', 1), (1, 1, 3, 'ILEGÍVEL OU DIVERGENTE', 1),
  (1, 2, 1, 'PLACAS PRESENTES E LACRE ÍNTEGRO', 0), (1, 2, 2, 'PLACA OU LACRE AUSENTE', 1),
  (2, 1, 1, 'LEGÍVEL E CONFERE COM O DOCUMENTO', 0), (2, 1, 2, 'COM SINAIS DE ADULTERAÇÃO', 1), (2, 1, 3, 'ILEGÍVEL OU DIVERGENTE', 1),
  (2, 2, 1, 'SEM VAZAMENTOS', 0), (2, 2, 2, 'COM VAZAMENTOS', 1),
  (3, 1, 1, 'FUNCIONANDO', 0), (3, 1, 2, 'INOPERANTE', 1),
  (3, 2, 1, 'FUNCIONANDO', 0), (3, 2, 2, 'INOPERANTE', 1), (3, 2, 3, 'NÃO SE APLICA', 2),
  (3, 3, 1, 'FUNCIONANDO', 0), (3, 3, 2, 'INOPERANTE', 1),
  (4, 1, 1, 'SULCOS ACIMA DE 1,6 MM', 0), (4, 1, 2, 'SULCOS ABAIXO DE 1,6 MM', 1),
  (4, 2, 1, 'SEM TRINCAS OU EMPENOS', 0), (4, 2, 2, 'COM TRINCAS OU EMPENOS', 1)
) v (codgrupo, coditem, codigo, descricao, resultado)
WHERE NOT EXISTS (SELECT 1 FROM condicaovistoria);
-- Installation, organ and preferences
CREATE TABLE IF NOT EXISTS programa (serial VARCHAR(60), codorgao INT);
CREATE TABLE IF NOT EXISTS maquina (nome VARCHAR(100) PRIMARY KEY, ultimoacesso TIMESTAMP, usuario VARCHAR(100));
CREATE TABLE IF NOT EXISTS orgao (codigo INT PRIMARY KEY, tipo INT NOT NULL, ecvbahia BOOLEAN NOT NULL DEFAULT FALSE, razaosocial VARCHAR(150), nomefantasia VARCHAR(150),
  cnpj VARCHAR(14), endereco VARCHAR(200), cep VARCHAR(8), telefone VARCHAR(11), codmunicipio INT, datavalidade DATE, suspenso BOOLEAN NOT NULL DEFAULT FALSE, codigoempresa INT NOT NULL DEFAULT 0);
CREATE TABLE IF NOT EXISTS orgaomunicipio (codmunicipio INT PRIMARY KEY);
CREATE TABLE IF NOT EXISTS parametro (anexarfotodianteiraocr BOOLEAN NOT NULL DEFAULT FALSE, integrarosemissaolaudo BOOLEAN NOT NULL DEFAULT FALSE,
  pagarosaposemissaolaudo BOOLEAN NOT NULL DEFAULT FALSE, imprimiranexolaudosiscsv BOOLEAN NOT NULL DEFAULT FALSE, logo BYTEA, fotosemmotor BYTEA);
CREATE TABLE IF NOT EXISTS usuario (codigo SERIAL PRIMARY KEY, nome VARCHAR(100) NOT NULL, matricula VARCHAR(30), numerodenatran INT, biometria VARCHAR(200));
CREATE TABLE IF NOT EXISTS ponto (codusuario INT NOT NULL, datahora TIMESTAMP NOT NULL);
CREATE TABLE IF NOT EXISTS camera (codigo SERIAL PRIMARY KEY, nome VARCHAR(60) NOT NULL, ip VARCHAR(60) NOT NULL, porta INT NOT NULL);
-- Movements (vehicles received), their photos, locally saved drafts, local copies of issued reports,
-- customers, known addresses (CEP) and service orders.
CREATE TABLE IF NOT EXISTS inspecaomovel (codigo SERIAL PRIMARY KEY, placa VARCHAR(7), chassi VARCHAR(21), renavam VARCHAR(11),
  datahoracadastro TIMESTAMP NOT NULL, situacao INT NOT NULL DEFAULT 0, anexado BOOLEAN NOT NULL DEFAULT FALSE, impresso BOOLEAN NOT NULL DEFAULT FALSE,
  insercaoemlote BOOLEAN NOT NULL DEFAULT FALSE, codtipoinspecaomovel INT NOT NULL DEFAULT 1, codigoinspecaomoveloriginal INT,
  numerolaudo VARCHAR(10), digitolaudo INT);
-- indice: 0 for the category photos, 1..15 for the extra photos (category 40).
CREATE TABLE IF NOT EXISTS inspecaomovelfoto (codinspecaomovel INT NOT NULL REFERENCES inspecaomovel (codigo) ON DELETE CASCADE,
  codcategoriafoto INT NOT NULL, indice INT NOT NULL DEFAULT 0, descricao VARCHAR(100), foto BYTEA NOT NULL,
  PRIMARY KEY (codinspecaomovel, codcategoriafoto, indice));
-- dados: the report's properties as XML (Inspecao.SalvarLocalmente); certificado: 0 ECV (SISCSV), 1 SCLV.
CREATE TABLE IF NOT EXISTS inspecaorascunho (codinspecaomovel INT NOT NULL REFERENCES inspecaomovel (codigo) ON DELETE CASCADE,
  certificado INT NOT NULL, datahora TIMESTAMP NOT NULL, dados TEXT NOT NULL, PRIMARY KEY (codinspecaomovel, certificado));
CREATE TABLE IF NOT EXISTS laudolocal (certificado INT NOT NULL, numero VARCHAR(10) NOT NULL, digito INT NOT NULL, placa VARCHAR(7), chassi VARCHAR(21),
  codinspecaomovel INT, datahoraemissao TIMESTAMP NOT NULL, cancelado BOOLEAN NOT NULL DEFAULT FALSE, dados TEXT NOT NULL, PRIMARY KEY (certificado, numero));
CREATE INDEX IF NOT EXISTS laudolocal_placa ON laudolocal (placa);
CREATE TABLE IF NOT EXISTS cliente (codigo SERIAL PRIMARY KEY, nome VARCHAR(100) NOT NULL, cpf VARCHAR(11), cnpj VARCHAR(14), cep VARCHAR(8),
  endereco VARCHAR(200), bairro VARCHAR(100), telefone VARCHAR(20), email VARCHAR(200), codmunicipio INT);
CREATE TABLE IF NOT EXISTS logradouro (cep VARCHAR(8) PRIMARY KEY, endereco VARCHAR(200) NOT NULL, bairro VARCHAR(100), codmunicipio INT);
CREATE TABLE IF NOT EXISTS ordemservico (numero SERIAL PRIMARY KEY, placa VARCHAR(7) NOT NULL, data TIMESTAMP NOT NULL,
  valor NUMERIC(10,2) NOT NULL DEFAULT 0, pago BOOLEAN NOT NULL DEFAULT FALSE, descricao VARCHAR(200));
-- SCLV (Bahia): the DETRAN-BA fee of each service; a fee's value is the sum over its services (a service without a row costs nothing).
CREATE TABLE IF NOT EXISTS taxaservico (
  codservico integer PRIMARY KEY REFERENCES servico (codigo),
  valor numeric(10,2) NOT NULL
);

INSERT INTO taxaservico (codservico, valor)
SELECT * FROM (VALUES (1, 172.40), (2, 172.40), (3, 172.40), (4, 86.20), (5, 86.20)) v (codservico, valor)
WHERE NOT EXISTS (SELECT 1 FROM taxaservico);
-- Inspection lines of the ECV (FormCRUDLinhaInspecao)
CREATE TABLE IF NOT EXISTS linhainspecao (codigo SERIAL PRIMARY KEY, descricao VARCHAR(100) NOT NULL);
